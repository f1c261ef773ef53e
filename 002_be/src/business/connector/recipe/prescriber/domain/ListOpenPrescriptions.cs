/*
 * A request wrapper that carries one byte array, bound by JAXB field access to the
 * ListOpenPrescriptionsParamSealed XML element. The accessors read and replace that array by
 * reference, with no copying or null check, so changing the array after setting it changes what
 * gets marshalled.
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
	[XmlType(Name = "ListOpenPrescriptions")]
	public class ListOpenPrescriptions : global::java.lang.Object
	{
		[XmlElement(Name = "ListOpenPrescriptionsParamSealed")]
		protected internal byte[] listOpenPrescriptionsParamSealed;
		
		[LineNumberTable(new byte[] { 159, 136, 98, 105 })]
		public ListOpenPrescriptions()
		{
		}
		
		[LineNumberTable(34)]
		public virtual byte[] getListOpenPrescriptionsParamSealed()
		{
			return listOpenPrescriptionsParamSealed;
		}
		
		[LineNumberTable(new byte[] { 159, 131, 66, 104 })]
		public virtual void setListOpenPrescriptionsParamSealed(byte[] listOpenPrescriptionsParamSealed)
		{
			this.listOpenPrescriptionsParamSealed = listOpenPrescriptionsParamSealed;
		}
	}
}
