/*
 * Wraps the prescription specification a prescriber submits and declares the Command that adds it
 * and returns the new Prescription; the backing field is NotNull and Valid, so validation also
 * descends into the specification.
 */
using be.recipe.api.constraints;
using javax.validation.constraints;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.prescriber
{
	public class CreatePrescription : java.lang.Object
	{
		[javax.validation.constraints.NotNull]
		[javax.validation.Valid]
		internal Prescription.Specification customizationsValue;

		public CreatePrescription(Prescription.Specification customizations) : base()
		{
			this.customizations = customizations;
		}

		public Prescription.Specification customizations
		{
			get { return customizationsValue; }
			private set { customizationsValue = value; }
		}

		public interface Command
		{
			Prescription add(CreatePrescription cp);
		}
	}

}
