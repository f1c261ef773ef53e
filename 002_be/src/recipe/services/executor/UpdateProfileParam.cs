/*
 * Carries an updateProfile request: the reply key plus two optional settings written as string
 * schema values. The binding reads the fields directly, and the accessors neither validate nor
 * copy.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of an updateProfile request; a setting left null is not changed.
	/// </summary>
	[XmlType(Name="updateProfileParam", PropOrder=new string[] { "symmKey", "reservationFeature", "communicationChannelSpecification" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateProfileParam : global::java.lang.Object
	{
		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		// Not required, so it may stay null, and then the binding leaves its element out.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.ReservationFeature reservationFeature;

		// Optional like reservationFeature; the enum value travels as a string.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.CommunicationChannelSpecification communicationChannelSpecification;

		public UpdateProfileParam()
		{
		}

		// Returns the stored array, not a copy.
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual global::be.recipe.services.core.ReservationFeature getReservationFeature()
		{
			return reservationFeature;
		}

		public virtual global::be.recipe.services.core.CommunicationChannelSpecification getCommunicationChannelSpecification()
		{
			return communicationChannelSpecification;
		}

		// Keeps the caller's array itself, so changing that array later changes the key that gets
		// serialized.
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setReservationFeature(global::be.recipe.services.core.ReservationFeature value)
		{
			reservationFeature = value;
		}

		public virtual void setCommunicationChannelSpecification(global::be.recipe.services.core.CommunicationChannelSpecification value)
		{
			communicationChannelSpecification = value;
		}
	}
}
