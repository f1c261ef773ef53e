/*
 * Carries the parameters of the executor profile call as two XML attributes on one element, bound
 * field by field. Both setters simply store the value. symmKey is marked required, while
 * executorId is optional and is left out when null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(Name="getExecutorProfileParam")]
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	public class GetExecutorProfileParam : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlAttribute(Name="executorId")]
		protected internal string executorId;
		
		/// <summary>
		/// As an attribute, the byte array is written as base64 text. The getter hands back this
		/// same array, not a copy.
		/// </summary>
		[global::javax.xml.bind.annotation.XmlAttribute(Name="symmKey", Required=true)]
		protected internal byte[] symmKey;
		
		[LineNumberTable(new byte[]
		{
			159, 120, 98, 104
		})]
		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = value;
		}
		
		[LineNumberTable(39)]
		public GetExecutorProfileParam() : base()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 126, 162, 104
		})]
		public virtual void setExecutorId(string value)
		{
			this.executorId = value;
		}
		
		[LineNumberTable(55)]
		public virtual string getExecutorId()
		{
			return executorId;
		}
		
		[LineNumberTable(78)]
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
