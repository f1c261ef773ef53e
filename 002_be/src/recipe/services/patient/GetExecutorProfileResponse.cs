/*
 * Wraps the executor profile reply as a single required byte-array element, which JAXB reads and
 * writes through the field. The setter stores whatever it is given, including null, and the getter
 * returns that same array reference.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(Name="getExecutorProfileResponse", PropOrder=new string[] {"getExecutorProfileResultSealed"})]
	public class GetExecutorProfileResponse : global::java.lang.Object
	{
		// PropOrder refers to this field by its name, so renaming it means updating the XmlType
		// attribute as well.
		[global::javax.xml.bind.annotation.XmlElement(Name="GetExecutorProfileResultSealed", Required=true)]
		protected internal byte[] getExecutorProfileResultSealed;
		
		[LineNumberTable(42)]
		public GetExecutorProfileResponse() : base()
		{
		}
		
		[LineNumberTable(55)]
		public virtual byte[] getGetExecutorProfileResultSealed()
		{
			return getExecutorProfileResultSealed;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 126, 130, 104
		})]
		public virtual void setGetExecutorProfileResultSealed(byte[] value)
		{
			this.getExecutorProfileResultSealed = value;
		}
	}
}
