/*
 * Presents a domain reservation as the reservation part of a ListPrescriptions response,
 * delegating each accessor to the wrapped reservation on every call without copying its data.
 */
using be.recipe.api.crypto;
using be.recipe.api.reservation;
using org.threeten.bp;
using System;
using System.Runtime.CompilerServices;
using val = org.threeten.bp.LocalDateTime;

namespace be.recipe.api.patient
{
	internal class ReservationWrapper : java.lang.Object, ListPrescriptions.Response.Reservation
	{
		private be.recipe.api.reservation.Reservation target;

		internal ReservationWrapper(be.recipe.api.reservation.Reservation target)
		{
			this.target = target;
		}

		/// <summary>
		/// The executor ID is passed straight through from target.executor().
		/// </summary>
		public virtual be.recipe.api.executor.Executor.ID executorId()
		{
			return target.executor();
		}

		public virtual be.recipe.api.reservation.Reservation.Status status()
		{
			return target.status();
		}

		public virtual val creationDateTime()
		{
			return target.creationDateTime();
		}

		/// <summary>
		/// Maps the reservation's newInfoForPatient flag, so true means there is something new for
		/// the patient.
		/// </summary>
		public virtual bool hasUpdates()
		{
			return target.newInfoForPatient();
		}

		public virtual System.String feedbackToPatient()
		{
			return target.feedbackToPatient();
		}

		public virtual System.String email()
		{
			return target.email();
		}

		public virtual System.String phoneNumber()
		{
			return target.phoneNumber();
		}

		public virtual be.recipe.api.reservation.ContactPreference contactPreference()
		{
			return target.contactPreference();
		}
	}

}
