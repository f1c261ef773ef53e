/*
 * Holds the revocation parameters as three required elements, rid, reason and symmKey, written in
 * that order after whatever elements the PartyIdentification base contributes, since JAXB places
 * superclass properties first. Setters and getters pass values straight through with no checks, so
 * an empty reason or a null key is stored as given.
 */
using System;
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="revokePrescriptionParam", PropOrder=new string[] { "rid", "reason", "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescriptionParam : global::be.recipe.services.core.PartyIdentification
	{
		[XmlElement(Required=true)]
		protected internal global::System.String rid;

		[XmlElement(Required=true)]
		protected internal global::System.String reason;

		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public RevokePrescriptionParam()
		{
		}

		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}

		public virtual void setReason(global::System.String value)
		{
			reason = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual global::System.String getRid()
		{
			return rid;
		}

		public virtual global::System.String getReason()
		{
			return reason;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
