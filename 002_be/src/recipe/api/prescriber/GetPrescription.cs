/*
 * Asks for a prescription by RID, built through of, and declares the Command that returns it; the
 * RID carries a Known constraint with an unknown-RID message key.
 */
using be.recipe.api.constraints;
using javax.validation.constraints;
using System;

namespace be.recipe.api.prescriber
{
	public class GetPrescription : java.lang.Object
	{
		[be.recipe.api.constraints.Known(message="error.prescription.rid.unknown")]
		public be.recipe.api.Prescription.RID rid;

		protected internal GetPrescription(be.recipe.api.Prescription.RID rid) : base()
		{
			this.rid = rid;
		}

		public static GetPrescription of(be.recipe.api.Prescription.RID prescription)
		{
			return new GetPrescription(prescription);
		}

		public interface Command
		{
			be.recipe.api.Prescription get(GetPrescription gp);

			/// <summary>
			/// The default body of get, for implementers that re-declare the interface: it calls
			/// the implementer's own public get(GetPrescription).
			/// </summary>
			public static class __DefaultMethods
			{
				public static be.recipe.api.Prescription get(Command self, GetPrescription gp)
				{
					// If the runtime type has no such public method, GetMethod returns null and
					// Invoke throws NullReferenceException; a result of another type fails the
					// cast.
					var method = self.GetType().GetMethod("get", new System.Type[] { typeof(GetPrescription) });
					return (be.recipe.api.Prescription)method.Invoke(self, new object[] { gp });
				}
			}
		}
	}

}
