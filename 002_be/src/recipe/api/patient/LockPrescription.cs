/*
 * Defines the lock operation on a prescription and its request, which carries only the
 * prescription's RID; the static lock factory and the constructor both just store that RID, and
 * the empty constructor leaves it null.
 */
using be.recipe.api.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public interface LockPrescription
	{
		void @lock(LockPrescription.Request lpr);

		public class Request : java.lang.Object
		{
			[javax.validation.constraints.NotNull]
			public be.recipe.api.Prescription.RID prescription;

			public Request(be.recipe.api.Prescription.RID prescription)
			{
				this.prescription = prescription;
			}

			public static Request @lock(be.recipe.api.Prescription.RID prescription)
			{
				return new Request(prescription);
			}

			public Request() : base()
			{
			}
		}
	}

}
