/*
 * Binds the prescription service interfaces to concrete result types. Simplified.Wrapper holds one
 * Simplified target and forwards every operation to it. Where several roles share a method name,
 * it casts target to that role's Command interface to pick the overload, then casts results to
 * Prescription.Encrypted. The explicit interface members at the end of each class route Command
 * calls typed to Prescription back to the public methods. Ciphering.Simplified.Abstract leaves
 * each operation to subclasses with PlainText results and implements only lock and unlock, by
 * handing the request and itself to the patient Dispatcher.
 */
using System;
using IKVM.Attributes;

namespace be.recipe.api
{
	public partial interface PrescriptionService
	{
		/// <summary>
		/// The encrypted service with every type parameter bound: prescriptions come back as
		/// Prescription.Encrypted, as the role clients return them.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.PrescriptionService", "be.recipe.api.prescriber.PrescriptionService$Simplified", "be.recipe.api.executor.PrescriptionService$Simplified" })]
		public interface Simplified : PrescriptionService, be.recipe.api.prescriber.PrescriptionService.Simplified, be.recipe.api.executor.PrescriptionService.Simplified
		{
			/// <summary>
			/// Forwards every call to one underlying Simplified service; subclasses change what
			/// they need.
			/// </summary>
			[Implements(new string[] { "be.recipe.api.PrescriptionService$Simplified" })]
			public class Wrapper : java.lang.Object, Simplified
			{
				// Protected, so subclasses can call the target directly, for example to get a
				// result without the wrapper's cast.
				[Modifiers(Modifiers.Protected | Modifiers.Final)]
				protected internal readonly Simplified target;

				public Wrapper(Simplified target)
				{
					// Stored without a null check, so a null target surfaces as
					// NullReferenceException on the first call.
					this.target = target;
				}

				public virtual Prescription.Encrypted get(be.recipe.api.prescriber.GetPrescription request)
				{
					// The cast to the prescriber GetPrescription.Command selects the prescriber's
					// get among the same-named overloads; if target returns a Prescription that is
					// not Encrypted, the result cast throws InvalidCastException.
					return (Prescription.Encrypted)((be.recipe.api.prescriber.GetPrescription.Command)target).get(request);
				}

				public virtual Prescription.Encrypted add(be.recipe.api.prescriber.CreatePrescription request)
				{
					// add has only one overload, so target is called without a cast and only the
					// result is cast.
					return (Prescription.Encrypted)target.add(request);
				}

				public virtual Prescription.Encrypted get(be.recipe.api.executor.GetPrescription request)
				{
					return (Prescription.Encrypted)((be.recipe.api.executor.GetPrescription.Command)target).get(request);
				}

				// Also unambiguous by name, so only the result is cast to Encrypted.
				public virtual Prescription.Encrypted getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
				{
					return (Prescription.Encrypted)target.getAndPutInProcess(request);
				}

				public virtual Prescription.Encrypted get(be.recipe.api.patient.GetPrescription request)
				{
					return (Prescription.Encrypted)((be.recipe.api.patient.GetPrescription.Command)target).get(request);
				}

				public virtual be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
				{
					// The prescriber listing keeps its own PartialResult type, while the executor
					// and patient listings below return the generic series PartialResult.
					return ((be.recipe.api.prescriber.ListPrescriptions.Command)target).list(request);
				}

				public virtual be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
				{
					return ((be.recipe.api.executor.ListPrescriptions.Command)target).list(request);
				}

				public virtual be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
				{
					return ((be.recipe.api.patient.ListPrescriptions.Command)target).list(request);
				}

				// Here target is cast to PutVisionExecutors itself rather than to a nested
				// Command, since this update takes that interface's Request type.
				public virtual void update(be.recipe.api.patient.PutVisionExecutors.Request request)
				{
					((be.recipe.api.patient.PutVisionExecutors)target).update(request);
				}

				public virtual void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
				{
					((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)target).update(request);
				}

				public virtual be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
				{
					return ((be.recipe.api.patient.GetExecutorProfile.Command)target).getProfile(request);
				}

				// Only one updateProfile exists, so it is forwarded without a cast.
				public virtual void updateProfile(be.recipe.api.executor.UpdateProfile request)
				{
					target.updateProfile(request);
				}

				public virtual be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
				{
					return ((be.recipe.api.executor.GetProfile.Command)target).getProfile(request);
				}

				public virtual void update(be.recipe.api.prescriber.RevokePrescription request)
				{
					((be.recipe.api.prescriber.RevokePrescription.Command)target).update(request);
				}

				public virtual void update(be.recipe.api.executor.ArchivePrescription request)
				{
					((be.recipe.api.executor.ArchivePrescription.Command)target).update(request);
				}

				public virtual void update(be.recipe.api.patient.RevokePrescription request)
				{
					((be.recipe.api.patient.RevokePrescription.Command)target).update(request);
				}

				public virtual void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
				{
					((be.recipe.api.patient.PutVisionOtherPrescribers.Command)target).update(request);
				}

				// The status reads return GetPrescriptionStatusResponse as target gives it, with
				// no cast to Encrypted.
				public virtual GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
				{
					return ((be.recipe.api.prescriber.GetPrescriptionStatus.Command)target).get(request);
				}

				public virtual GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
				{
					return ((be.recipe.api.executor.GetPrescriptionStatus.Command)target).get(request);
				}

				public virtual GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
				{
					return ((be.recipe.api.patient.GetPrescriptionStatus.Command)target).get(request);
				}

				// Inside the class, get(request) binds to the public overload for this request
				// type, not to this explicit member, so the call forwards once and does not
				// recurse.
				Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription request) => get(request);

				Prescription be.recipe.api.prescriber.CreatePrescription.Command.add(be.recipe.api.prescriber.CreatePrescription request) => add(request);

				Prescription be.recipe.api.executor.GetPrescription.Command.get(be.recipe.api.executor.GetPrescription request) => get(request);

				Prescription be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request) => getAndPutInProcess(request);

				Prescription be.recipe.api.patient.GetPrescription.Command.get(be.recipe.api.patient.GetPrescription request) => get(request);
			}
		}

		public partial interface Ciphering
		{
			public partial interface Simplified
			{
				/// <summary>
				/// Base of the plain-text services: each operation is left to the subclass, the
				/// prescription reads typed to PlainText; lock and unlock go through the patient
				/// Dispatcher as vision updates.
				/// </summary>
				[Implements(new string[] { "be.recipe.api.PrescriptionService$Ciphering$Simplified" })]
				public abstract class Abstract : java.lang.Object, Simplified
				{
					// Subclasses must implement every operation below; only lock and unlock have
					// bodies here.
					public Abstract()
					{
					}

					// Declared with PlainText results, so implementations return readable content
					// where Wrapper returns Encrypted.
					public abstract Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request);

					public abstract Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request);

					public abstract Prescription.PlainText get(be.recipe.api.executor.GetPrescription request);

					public abstract Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request);

					public abstract Prescription.PlainText get(be.recipe.api.patient.GetPrescription request);

					public abstract be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request);

					public abstract be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request);

					public abstract be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request);

					public abstract void update(be.recipe.api.patient.PutVisionExecutors.Request request);

					public abstract void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request);

					public abstract be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request);

					public abstract void updateProfile(be.recipe.api.executor.UpdateProfile request);

					public abstract be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request);

					public abstract void update(be.recipe.api.prescriber.RevokePrescription request);

					public abstract void update(be.recipe.api.patient.RevokePrescription request);

					public abstract void update(be.recipe.api.executor.ArchivePrescription request);

					public abstract void update(be.recipe.api.patient.PutVisionOtherPrescribers request);

					public abstract GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request);

					public abstract GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request);

					public abstract GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request);

					// Passes this service along with the request, so the Dispatcher works against
					// this object's own implementations of the abstract operations.
					public virtual void @lock(be.recipe.api.patient.LockPrescription.Request request)
					{
						be.recipe.api.patient.Dispatcher.@lock(request, this);
					}

					public virtual void unlock(be.recipe.api.patient.UnlockPrescription request)
					{
						// Same route as lock, with the unlock request.
						be.recipe.api.patient.Dispatcher.unlock(request, this);
					}

					// Routes the Command interfaces' Prescription-returning methods to the
					// abstract PlainText methods above; by the same name binding as in Wrapper,
					// each call goes to the public overload and does not recurse.
					Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription request) => get(request);

					Prescription be.recipe.api.prescriber.CreatePrescription.Command.add(be.recipe.api.prescriber.CreatePrescription request) => add(request);

					Prescription be.recipe.api.executor.GetPrescription.Command.get(be.recipe.api.executor.GetPrescription request) => get(request);

					Prescription be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request) => getAndPutInProcess(request);

					Prescription be.recipe.api.patient.GetPrescription.Command.get(be.recipe.api.patient.GetPrescription request) => get(request);
				}
			}
		}
	}
}
