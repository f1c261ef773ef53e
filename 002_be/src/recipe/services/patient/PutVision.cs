/*
 * Models the vision request as three required XML elements: an opaque byte payload and two
 * strings, ProgramIdentification and Mguid. JAXB binds the fields directly and writes them in the
 * PropOrder sequence; the class never builds or reads the payload bytes.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// PropOrder entries must match the field names exactly, so renaming a field without updating
	/// this list breaks the binding.
	/// </summary>
	[XmlType(Name="putVision", PropOrder=new string[] { "putVisionParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PutVision : global::java.lang.Object
	{
		[XmlElement(Name="PutVisionParamSealed", Required=true)]
		protected internal byte[] putVisionParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal global::System.String programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal global::System.String mguid;

		public PutVision()
		{
		}

		public virtual byte[] getPutVisionParamSealed()
		{
			return putVisionParamSealed;
		}

		public virtual void setPutVisionParamSealed(byte[] value)
		{
			putVisionParamSealed = value;
		}

		public virtual global::System.String getProgramIdentification()
		{
			return programIdentification;
		}

		public virtual void setProgramIdentification(global::System.String value)
		{
			programIdentification = value;
		}

		public virtual global::System.String getMguid()
		{
			return mguid;
		}

		public virtual void setMguid(global::System.String value)
		{
			mguid = value;
		}
	}
}
