/*
 * Asks for the status of a prescription by RID and declares the Command that returns a
 * GetPrescriptionStatusResponse; both the public constructor and of store the RID through the rid
 * property, whose setter is private.
 */
using be.recipe.api.constraints;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.prescriber
{
	public class GetPrescriptionStatus : java.lang.Object
	{
		internal be.recipe.api.Prescription.RID ridValue;

		public GetPrescriptionStatus(be.recipe.api.Prescription.RID rid) : base()
		{
			this.rid = rid;
		}

		public static GetPrescriptionStatus of(be.recipe.api.Prescription.RID prescription)
		{
			return new GetPrescriptionStatus(prescription);
		}

		public be.recipe.api.Prescription.RID rid
		{
			get { return ridValue; }
			private set { ridValue = value; }
		}

		public interface Command
		{
			GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
		}
	}

}
