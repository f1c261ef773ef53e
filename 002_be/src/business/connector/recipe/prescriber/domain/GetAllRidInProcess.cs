/*
 * A JAXB-bound request wrapper that holds one byte array, written as the GetAllRidInProcessParam
 * XML element. Its getter and setter return and replace that array by reference, with no copying
 * or checks.
 */
#nullable enable

using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "GetAllRidInProcess")]
	public class GetAllRidInProcess : global::java.lang.Object
	{
		/// <summary>
		/// With FIELD access, JAXB reads this field directly, so the name in this annotation sets
		/// the XML tag, not the accessor names.
		/// </summary>
		[XmlElement(Name = "GetAllRidInProcessParam")]
		protected internal byte[] getAllRidInProcessParam;
		
		[LineNumberTable(new byte[] { 159, 136, 130, 105 })]
		public GetAllRidInProcess()
		{
		}
		
		[LineNumberTable(33)]
		public virtual byte[] getGetAllRidInProcessParam()
		{
			return getAllRidInProcessParam;
		}
		
		[LineNumberTable(new byte[] { 159, 132, 98, 104 })]
		public virtual void setGetAllRidInProcessParam(byte[] getAllRidInProcessParam)
		{
			this.getAllRidInProcessParam = getAllRidInProcessParam;
		}
	}
}
