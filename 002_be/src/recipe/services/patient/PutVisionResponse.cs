/*
 * Models the vision reply as one required element of opaque bytes, bound by JAXB straight from the
 * field; the getter and setter store and return the array reference without copying or inspecting
 * it.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="putVisionResponse", PropOrder=new string[] { "putVisionResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PutVisionResponse : global::java.lang.Object
	{
		[XmlElement(Name="PutVisionResultSealed", Required=true)]
		protected internal byte[] putVisionResultSealed;

		public PutVisionResponse()
		{
		}

		public virtual byte[] getPutVisionResultSealed()
		{
			return putVisionResultSealed;
		}

		public virtual void setPutVisionResultSealed(byte[] value)
		{
			putVisionResultSealed = value;
		}
	}
}
