/*
 * Holds a request to change an executor profile's reservation feature and communication-channel
 * specification, and validation requires both. It is built with request() and the fluent setters,
 * then handed to a Command's updateProfile.
 */
using be.recipe.api.executor;
using javax.validation.constraints;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
	public class UpdateProfile : java.lang.Object
	{
		/// <summary>
		/// Private and set only through the fluent setters; a value that is never set stays null
		/// and fails validation.
		/// </summary>
		[NotNull(message = "required")]
		private ExecutorProfile.ReservationFeature reservationFeatureSetting;

		[NotNull(message = "required")]
		private ExecutorProfile.CommunicationChannelSpecification channelSpecification;

		public virtual ExecutorProfile.ReservationFeature reservationFeature()
		{

			return reservationFeatureSetting;
		}

		public virtual ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification()
		{

			return channelSpecification;
		}

		/// <summary>
		/// Protected, so instances come from request() or from subclasses.
		/// </summary>
		protected internal UpdateProfile()
		{

		}

		/// <summary>
		/// Copies both settings through the accessors, so a subclass that overrides them decides
		/// what gets copied; target must be non-null.
		/// </summary>
		protected internal UpdateProfile(UpdateProfile target)
		{
			this.reservationFeatureSetting = target.reservationFeature();
			this.channelSpecification = target.communicationChannelSpecification();
		}

		/// <summary>
		/// Overloads the getter with the same name: the one-argument form sets the value and
		/// returns this for chaining.
		/// </summary>
		public virtual UpdateProfile reservationFeature(ExecutorProfile.ReservationFeature reservationFeature)
		{
			reservationFeatureSetting = reservationFeature;
			return this;
		}

		public virtual UpdateProfile communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification)
		{
			channelSpecification = communicationChannelSpecification;
			return this;
		}

		public static UpdateProfile request()
		{

			return new UpdateProfile();
		}

		[Signature("<Request:Lbe/recipe/api/executor/UpdateProfile;>Ljava/lang/Object;")]
		public interface Command
		{
			[Signature("(TRequest;)V")]
			void updateProfile(UpdateProfile up);
		}
	}
}
