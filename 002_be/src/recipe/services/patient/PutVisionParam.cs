/*
 * Holds the parameters of the vision operation: a rid string, a required symmKey byte array, a
 * vision string, a VisionOtherPrescribers value, and a target carried as an XML attribute instead
 * of a child element. JAXB binds the fields directly; every getter returns its field unchanged
 * except getTarget, which supplies a default.
 */
using System;
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// An empty PropOrder leaves the order of the child elements unspecified.
	/// </summary>
	[XmlType(Name="putVisionParam", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PutVisionParam : global::java.lang.Object
	{
		protected internal global::System.String rid;

		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		protected internal global::System.String vision;

		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

		[XmlAttribute(Name="target")]
		protected internal global::be.recipe.services.core.VisionType target;

		public PutVisionParam()
		{
		}

		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}

		public virtual void setVision(global::System.String value)
		{
			vision = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setTarget(global::be.recipe.services.core.VisionType value)
		{
			target = value;
		}

		public virtual global::System.String getRid()
		{
			return rid;
		}

		public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value)
		{
			visionOtherPrescribers = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::System.String getVision()
		{
			return vision;
		}

		public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}

		public virtual global::be.recipe.services.core.VisionType getTarget()
		{
			// An unset target, from an absent attribute on unmarshal or from no setTarget call,
			// reads as EXECUTORS; the field itself stays null, so marshalling still omits the
			// attribute.
			if ((object)target == null)
			{
				return global::be.recipe.services.core.VisionType.EXECUTORS;
			}
			return target;
		}
	}
}
