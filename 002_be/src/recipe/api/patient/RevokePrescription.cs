/*
 * Carries the RID of a prescription to revoke and declares the Command that performs it; of builds
 * the request by creating an empty one and setting the RID through the private fluent rid.
 */
using be.recipe.api.constraints;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public class RevokePrescription : java.lang.Object
	{
		[javax.validation.constraints.NotNull(message="required")]
		public be.recipe.api.Prescription.RID prescription;

		public RevokePrescription() : base()
		{
		}

		private RevokePrescription rid(be.recipe.api.Prescription.RID rid)
		{
			this.prescription = rid;
			return this;
		}

		public static RevokePrescription of(be.recipe.api.Prescription.RID rid)
		{
			return new RevokePrescription().rid(rid);
		}

		public interface Command
		{
			void update(RevokePrescription rp);
		}
	}

}
