using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Result of getProfile: the executor's reservation profile, or none when it has not set one.
	/// </summary>
	[XmlType(Name="getProfileResult", PropOrder=new string[] { "profile" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetProfileResult : global::java.lang.Object
	{
		// Null when the executor has no profile; callers check for it.
		protected internal global::be.recipe.services.executor.GetProfileResult.Profile profile;

		// Optional attribute; the reply's trace id.
		[XmlAttribute(Name="id")]
		protected internal string id;

		public GetProfileResult()
		{
		}

		public virtual void setProfile(global::be.recipe.services.executor.GetProfileResult.Profile value)
		{
			profile = value;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual global::be.recipe.services.executor.GetProfileResult.Profile getProfile()
		{
			return profile;
		}

		/// <summary>
		/// The two profile settings, written as required attributes.
		/// </summary>
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		[XmlType(Name="")]
		public class Profile : global::java.lang.Object
		{
			[XmlAttribute(Name="reservation-feature", Required=true)]
			protected internal global::be.recipe.services.core.ReservationFeature reservationFeature;

			[XmlAttribute(Name="communication-channel-specification", Required=true)]
			protected internal global::be.recipe.services.core.CommunicationChannelSpecification communicationChannelSpecification;

			public Profile()
			{
			}

			public virtual void setReservationFeature(global::be.recipe.services.core.ReservationFeature value)
			{
				reservationFeature = value;
			}

			public virtual void setCommunicationChannelSpecification(global::be.recipe.services.core.CommunicationChannelSpecification value)
			{
				communicationChannelSpecification = value;
			}

			public virtual global::be.recipe.services.core.ReservationFeature getReservationFeature()
			{
				return reservationFeature;
			}

			public virtual global::be.recipe.services.core.CommunicationChannelSpecification getCommunicationChannelSpecification()
			{
				return communicationChannelSpecification;
			}
		}
	}
}
