/*
 * Builds the application's service objects from an injected Infrastructure, which supplies the raw
 * prescription, reservation and mandate services along with the cipher, key registry and timestamp
 * extractor. The ciphering prescription service is a stack of wrappers: prefetching around
 * ciphering around archiving around the infrastructure's prescription service. Reservation and
 * mandate services are handed back unchanged.
 */
using be.recipe.api.crypto;
using be.recipe.api.reservation;


namespace be.recipe.api
{
	public class Recipe : java.lang.Object
	{
		public interface Infrastructure
		{
			PrescriptionService.Simplified prescriptionService();

			Message.Cipher cipher();

			Message.Cipher.Key.DB keyRegistry();

			Message.Encrypted.Timestamped.Extractor timestampingContext();

			ReservationService.Simplified reservationService();

			MandateService.Simplified mandateService();
		}

		public virtual PrescriptionService.Ciphering.Simplified cipheringPrescriptionService()
		{
			// Called on every invocation, before the wrapper stack is built, so this setup always
			// precedes construction.
			PrefetchingPrescriptionService.ensureInitialized();
			// prescriptionContentFactory() runs twice here, so the archiving and ciphering layers
			// each get their own factory instance.
			return new PrefetchingPrescriptionService(new CipheringPrescriptionService(new ArchivingPrescriptionService(this.infrastructure.prescriptionService(), this.infrastructure.timestampingContext(), this.prescriptionContentFactory()), this.prescriptionContentFactory()));
		}

		public virtual PrescriptionContent.Factory prescriptionContentFactory()
		{
			// Each call returns a new factory that pairs a message factory (cipher plus
			// timestamping context) with the key registry.
			return new PrescriptionContent.Factory(new be.recipe.api.crypto.Message.Factory(this.infrastructure.cipher(), this.infrastructure.timestampingContext()), this.infrastructure.keyRegistry());
		}

		public virtual ReservationService.Simplified reservationService()
		{
			return this.infrastructure.reservationService();
		}

		public virtual MandateService.Simplified mandateService()
		{
			return this.infrastructure.mandateService();
		}

		/// <summary>
		/// Not null-checked in the constructor; every accessor dereferences it, so a null
		/// infrastructure fails only when a service is requested.
		/// </summary>
		private readonly Recipe.Infrastructure infrastructure;

		public Recipe(Recipe.Infrastructure infrastructure)
		{
			this.infrastructure = infrastructure;
		}
	}
}
