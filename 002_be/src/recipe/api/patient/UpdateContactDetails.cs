/*
 * Builds a request to change the contact email, phone number and preferred contact for a
 * prescription, and declares the Command that applies it and returns a Response. A request starts
 * from of with only the RID; the fluent setters each fill one field and return the same object, so
 * calls chain, for example of(rid).email(e).phoneNumber(p).
 */
using be.recipe.api.reservation;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public partial class UpdateContactDetails : java.lang.Object
	{
		/// <summary>
		/// Message key string set by both constructors; no method here reads it.
		/// </summary>
		internal System.String illegal_access;

		/// <summary>
		/// Only the RID is marked NotNull; the three contact fields stay null if their setters are
		/// never called.
		/// </summary>
		[javax.validation.constraints.NotNull]
		public be.recipe.api.Prescription.RID prescription;

		public System.String contactEmail;

		public System.String contactPhoneNumber;

		public ContactPreference preferredContact;

		protected internal UpdateContactDetails(be.recipe.api.Prescription.RID rid) : base()
		{
			this.illegal_access = "illegal.access.update.contactdetails";
			this.prescription = rid;
		}

		protected internal UpdateContactDetails(be.recipe.api.Prescription.RID rid, System.String email, System.String phoneNumber, ContactPreference contactPreference) : base()
		{
			this.illegal_access = "illegal.access.update.contactdetails";
			this.prescription = rid;
			this.contactEmail = email;
			this.contactPhoneNumber = phoneNumber;
			this.preferredContact = contactPreference;
		}

		public static UpdateContactDetails of(be.recipe.api.Prescription.RID rid)
		{
			return new UpdateContactDetails(rid);
		}

		private UpdateContactDetails rid(be.recipe.api.Prescription.RID rid)
		{
			this.prescription = rid;
			return this;
		}

		public virtual UpdateContactDetails email(System.String email)
		{
			this.contactEmail = email;
			return this;
		}

		public virtual UpdateContactDetails phoneNumber(System.String phoneNumber)
		{
			this.contactPhoneNumber = phoneNumber;
			return this;
		}

		public virtual UpdateContactDetails contactPreference(ContactPreference contactPreference)
		{
			this.preferredContact = contactPreference;
			return this;
		}

		public interface Command
		{
			Response update(UpdateContactDetails ucd);
		}
	}

}
