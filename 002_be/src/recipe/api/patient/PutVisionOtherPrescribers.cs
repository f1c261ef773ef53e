/*
 * Carries a request to change how other prescribers may see a prescription, with RID and vision
 * both marked required, and declares the Command that applies it.
 */
using be.recipe.api.constraints;
using be.recipe.api.prescriber;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public class PutVisionOtherPrescribers : java.lang.Object
	{
		[javax.validation.constraints.NotNull(message="required")]
		public be.recipe.api.Prescription.RID rid;

		[javax.validation.constraints.NotNull(message="required")]
		public VisionOtherPrescribers vision;

		public PutVisionOtherPrescribers(be.recipe.api.Prescription.RID rid)
		{
			this.rid = rid;
		}

		public PutVisionOtherPrescribers(be.recipe.api.Prescription.RID rid, VisionOtherPrescribers vision) : this (rid)
		{
			this.vision = vision;
		}

		public PutVisionOtherPrescribers() : base()
		{
		}

		/// <summary>
		/// Copy constructor: copies both field references through the two-argument constructor, so
		/// a null from throws NullReferenceException.
		/// </summary>
		public PutVisionOtherPrescribers(PutVisionOtherPrescribers from) : this(from.rid, from.vision)
		{
		}

		public interface Command
		{
			void update(PutVisionOtherPrescribers pvop);
		}
	}

}
