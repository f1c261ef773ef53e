/*
 * Declares the update that sets which executors may see a prescription; its request needs both the
 * prescription RID and a viewer, and the CompatibleWithReservation attribute sits on the whole
 * request rather than on one field.
 */
using be.recipe.api.constraints;
using be.recipe.api.executor;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public interface PutVisionExecutors
	{
		void update(PutVisionExecutors.Request pver);

		[be.recipe.api.patient.constraints.CompatibleWithReservation]
		public class Request : java.lang.Object
		{
			[javax.validation.constraints.NotNull]
			public be.recipe.api.Prescription.RID prescription;

			[javax.validation.constraints.NotNull]
			public ExecutorViewer viewer;

		}
	}

}
