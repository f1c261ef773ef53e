using IKVM.Attributes;

namespace be.recipe.api.prescriber
{
	/// <summary>
	/// The prescription operations of the prescriber: create, get, list, read the status, revoke,
	/// and set the vision of other prescribers.
	/// </summary>
	[Signature("<Prescription::Lbe/recipe/api/Prescription;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;ListPrescriptions:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/prescriber/ListPrescriptions$Response;GetPrescription:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatus:Lbe/recipe/api/prescriber/GetPrescriptionStatus;Specification:Lbe/recipe/api/Prescription$Specification;CreatePrescription:Lbe/recipe/api/prescriber/CreatePrescription<TSpecification;>;PutVisionOtherPrescribers:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;RevokePrescription:Lbe/recipe/api/prescriber/RevokePrescription;>Ljava/lang/Object;Lbe/recipe/api/prescriber/CreatePrescription$Command<TSpecification;TCreatePrescription;TPrescription;>;Lbe/recipe/api/prescriber/GetPrescription$Command<TGetPrescription;TPrescription;>;Lbe/recipe/api/prescriber/ListPrescriptions$Command<TListPrescriptions;TListPrescriptionsResponse;>;Lbe/recipe/api/prescriber/GetPrescriptionStatus$Command<TGetPrescriptionStatus;TGetPrescriptionStatusResponse;>;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers$Command<TPutVisionOtherPrescribers;>;Lbe/recipe/api/prescriber/RevokePrescription$Command<TRevokePrescription;>;")]
	[Implements(new string[] { "be.recipe.api.prescriber.CreatePrescription$Command", "be.recipe.api.prescriber.GetPrescription$Command", "be.recipe.api.prescriber.ListPrescriptions$Command", "be.recipe.api.prescriber.GetPrescriptionStatus$Command", "be.recipe.api.prescriber.PutVisionOtherPrescribers$Command", "be.recipe.api.prescriber.RevokePrescription$Command" })]
	public interface PrescriptionService :
		CreatePrescription.Command, GetPrescription.Command, ListPrescriptions.Command, GetPrescriptionStatus.Command,
		PutVisionOtherPrescribers.Command, RevokePrescription.Command
	{
		/// <summary>
		/// Works on plain-text prescriptions: Prescription is bound to Prescription$PlainText, the
		/// specification to Prescription$PlainText$Specification and the list response to
		/// ListPrescriptions$Response$PlainText.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.prescriber.PrescriptionService" })]
		[Signature("<ListPrescriptions:Lbe/recipe/api/prescriber/ListPrescriptions;GetPrescription:Lbe/recipe/api/prescriber/GetPrescription;CreatePrescription:Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;>Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;Lbe/recipe/api/GetPrescriptionStatusResponse;TListPrescriptions;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;TGetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/Prescription$PlainText$Specification;TCreatePrescription;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;Lbe/recipe/api/prescriber/RevokePrescription;>;")]
		public interface Ciphering : PrescriptionService
		{
			/// <summary>
			/// Plain-text variant with every type parameter bound.
			/// </summary>
			[Implements(new string[] { "be.recipe.api.prescriber.PrescriptionService$Ciphering" })]
			[Signature("Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering<Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;>;")]
			public interface Simplified : Ciphering
			{
			}
		}

		/// <summary>
		/// Encrypted variant with every type parameter bound: Prescription is bound to
		/// Prescription$Encrypted and the specification to Prescription$Encrypted$Specification.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.prescriber.PrescriptionService" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/Prescription$Encrypted$Specification;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specification;>;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;Lbe/recipe/api/prescriber/RevokePrescription;>;")]
		public interface Simplified : PrescriptionService
		{
		}
	}
}
