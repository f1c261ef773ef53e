using IKVM.Attributes;

namespace be.recipe.api.executor
{
	/// <summary>
	/// The prescription operations of the executor: get one (and put it in process), list the
	/// open ones, read its status, archive it, and read or update the executor's profile.
	/// </summary>
	[Signature("<Prescription::Lbe/recipe/api/Prescription;GetPrescription:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcess:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;ListPrescriptions:Lbe/recipe/api/executor/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/executor/ListPrescriptions$Response;UpdateProfile:Lbe/recipe/api/executor/UpdateProfile;GetProfile:Lbe/recipe/api/executor/GetProfile;GetProfileResponse::Lbe/recipe/api/executor/GetProfile$Response;ArchivePrescription:Lbe/recipe/api/executor/ArchivePrescription;GetPrescriptionStatus:Lbe/recipe/api/executor/GetPrescriptionStatus;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;Lbe/recipe/api/executor/GetPrescription$Command<TGetPrescription;TPrescription;>;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess$Command<TGetPrescriptionAndPutInProcess;TPrescription;>;Lbe/recipe/api/executor/ListPrescriptions$Command<TListPrescriptions;TListPrescriptionsResponse;>;Lbe/recipe/api/executor/UpdateProfile$Command<TUpdateProfile;>;Lbe/recipe/api/executor/GetProfile$Command<TGetProfile;TGetProfileResponse;>;Lbe/recipe/api/executor/ArchivePrescription$Command<TArchivePrescription;>;Lbe/recipe/api/executor/GetPrescriptionStatus$Command<TGetPrescriptionStatus;TGetPrescriptionStatusResponse;>;")]
	[Implements(new string[] { "be.recipe.api.executor.GetPrescription$Command", "be.recipe.api.executor.GetPrescriptionAndPutInProcess$Command", "be.recipe.api.executor.ListPrescriptions$Command", "be.recipe.api.executor.UpdateProfile$Command", "be.recipe.api.executor.GetProfile$Command", "be.recipe.api.executor.ArchivePrescription$Command", "be.recipe.api.executor.GetPrescriptionStatus$Command" })]
	public interface PrescriptionService :
		GetPrescription.Command, GetPrescriptionAndPutInProcess.Command, ListPrescriptions.Command, UpdateProfile.Command,
		GetProfile.Command, ArchivePrescription.Command, GetPrescriptionStatus.Command
	{
		/// <summary>
		/// Works on plain-text prescriptions: Prescription is bound to Prescription$PlainText and
		/// the list response to ListPrescriptions$Response$PlainText.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.executor.PrescriptionService" })]
		[Signature("<ListPrescriptions:Lbe/recipe/api/executor/ListPrescriptions;GetPrescription:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcess:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;UpdateProfile:Lbe/recipe/api/executor/UpdateProfile;GetProfile:Lbe/recipe/api/executor/GetProfile;GetProfileResponse::Lbe/recipe/api/executor/GetProfile$Response;ArchivePrescription:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;TGetPrescription;TGetPrescriptionAndPutInProcess;TListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;TUpdateProfile;TGetProfile;TGetProfileResponse;TArchivePrescription;Lbe/recipe/api/executor/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;>;")]
		public interface Ciphering : PrescriptionService
		{
			/// <summary>
			/// Plain-text variant with every type parameter bound.
			/// </summary>
			[Implements(new string[] { "be.recipe.api.executor.PrescriptionService$Ciphering" })]
			[Signature("Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService$Ciphering<Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/executor/ArchivePrescription;>;")]
			public interface Simplified : Ciphering
			{
			}
		}

		/// <summary>
		/// Encrypted variant with every type parameter bound: Prescription is bound to
		/// Prescription$Encrypted and the list response to ListPrescriptions$Response$Encrypted.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.executor.PrescriptionService" })]
		[Signature("Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/executor/ArchivePrescription;Lbe/recipe/api/executor/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;>;")]
		public interface Simplified : PrescriptionService
		{
		}
	}
}
