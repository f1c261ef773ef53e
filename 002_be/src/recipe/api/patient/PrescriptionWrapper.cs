/*
 * Presents an encrypted prescription as a ListPrescriptions response entry by delegating every
 * accessor to the wrapped object on each call, so nothing is cached. Patient and prescriber come
 * back as their IDs, the content accessor is renamed, and a present reservation is rewrapped as a
 * ReservationWrapper through ReservationMapper.
 */
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.prescriber;
using be.recipe.api.reservation;
using org.threeten.bp;
using System;
using System.Runtime.CompilerServices;
using val = org.threeten.bp.LocalDate;

namespace be.recipe.api.patient
{
	internal class PrescriptionWrapper : java.lang.Object, ListPrescriptions.Response.Encrypted
	{
		private be.recipe.api.Prescription.Encrypted target;

		public PrescriptionWrapper(be.recipe.api.Prescription.Encrypted target)
		{
			this.target = target;
		}

		public virtual be.recipe.api.Prescription.RID rid()
		{
			return target.rid();
		}

		public virtual be.recipe.api.patient.Patient.ID patient()
		{
			// Unwraps the patient to its ID; if target returns a null patient, this call throws
			// NullReferenceException.
			return target.patient().id();
		}

		public virtual Prescriber.ID prescriber()
		{
			return target.prescriber().id();
		}

		public virtual be.recipe.api.Prescription.Type type()
		{
			return target.type();
		}

		public virtual val expirationDate()
		{
			return target.expirationDate();
		}

		public virtual byte[] encryptedPrescriptionContent()
		{
			return target.encryptedContent();
		}

		public virtual System.String encryptionKey()
		{
			return target.encryptionKey();
		}

		public virtual bool feedbackAllowed()
		{
			return target.feedbackAllowed();
		}

		public virtual be.recipe.api.executor.ExecutorViewer visibleToExecutors()
		{
			return target.visibleToExecutors();
		}

		public virtual be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers()
		{
			return target.visionOtherPrescribers();
		}

		public virtual be.recipe.api.Prescription.Status status()
		{
			return target.status();
		}

		public virtual LocalDateTime creationDate()
		{
			return target.creationDate();
		}

		public virtual java8.util.Optional reservation()
		{
			// Optional.map leaves an empty reservation empty and wraps a present one, so callers
			// get the response Reservation type rather than the domain one.
			return target.reservation().map(new ReservationMapper());
		}

		internal class ReservationMapper : java.lang.Object, java8.util.function.Function
		{
			public virtual ListPrescriptions.Response.Reservation apply(be.recipe.api.reservation.Reservation reservation)
			{
				return new ReservationWrapper(reservation);
			}

			/// <summary>
			/// Untyped entry point that casts to Reservation before delegating to the typed apply.
			/// </summary>
			public virtual object apply(object obj)
			{
				return apply((be.recipe.api.reservation.Reservation)obj);
			}
		}
	}

}
