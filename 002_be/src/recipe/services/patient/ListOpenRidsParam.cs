/*
 * Carries only the symmKey of a listOpenRids request, which JAXB binds through the field and marks
 * required. The accessors store and return the array reference unchanged.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Unsealed content of a listOpenRids request.
	/// </summary>
	[XmlType(Name="listOpenRidsParam", PropOrder=new string[] { "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsParam : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public ListOpenRidsParam()
		{
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
