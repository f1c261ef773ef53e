/*
 * Carries the RID of a prescription to unlock, plus the Command that performs it; callers build it
 * through unlock, since the RID constructor is private, while the public empty constructor leaves
 * the RID null.
 */
using be.recipe.api.constraints;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public class UnlockPrescription : java.lang.Object
	{
		[javax.validation.constraints.NotNull]
		public be.recipe.api.Prescription.RID prescription;

		private UnlockPrescription(be.recipe.api.Prescription.RID prescription)
		{
			this.prescription = prescription;
		}

		public UnlockPrescription() : base()
		{
		}

		public static UnlockPrescription unlock(be.recipe.api.Prescription.RID prescription)
		{
			return new UnlockPrescription(prescription);
		}

		public interface Command
		{
			void unlock(UnlockPrescription up);
		}
	}

}
