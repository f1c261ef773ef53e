/*
 * Adapts a Prescription.Encrypted to the ListPrescriptions encrypted response view by forwarding
 * each accessor to the wrapped object on every call, so the answers follow the target's current
 * state.
 */
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using org.threeten.bp;

namespace be.recipe.api.executor
{
    [IKVM.Attributes.SourceFileAttribute("ListPrescriptions.java")]
    [IKVM.Attributes.Implements(new string[] {"be.recipe.api.executor.ListPrescriptions$Response$Encrypted"})]
    internal class PrescriptionWrapper : java.lang.Object, Registered, ListPrescriptions.Response, ListPrescriptions.Response.Encrypted
	{
		private Prescription.Encrypted target;

		public PrescriptionWrapper(Prescription.Encrypted target)
		{
			this.target = target;
		}

		public virtual Prescription.RID rid()
		{

			return target.rid();
		}

		public virtual Prescription.Type type()
		{

			return target.type();
		}

		// The patient and the prescriber are reduced to their IDs, and both objects must be
		// non-null on the target.
		public virtual Patient.ID patient()
		{

			return target.patient().id();
		}

		public virtual Prescriber.ID prescriber()
		{

			return target.prescriber().id();
		}

		public virtual LocalDateTime creationDate()
		{

			return target.creationDate();
		}

		public virtual LocalDate expirationDate()
		{

			return target.expirationDate();
		}

		// Returns the byte array the target hands back under a different accessor name.
		public virtual byte[] encryptedPrescriptionContent()
		{

			return target.encryptedContent();
		}

		public virtual string encryptionKey()
		{

			return target.encryptionKey();
		}

		// Maps onto the target's visibleToExecutors.
		public virtual ExecutorViewer visibleTo()
		{

			return target.visibleToExecutors();
		}

		public virtual Prescription.Status status()
		{

			return target.status();
		}

		public virtual bool feedbackAllowed()
		{

			return target.feedbackAllowed();
		}
	}
}
