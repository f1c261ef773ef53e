namespace be.recipe.api
{
	public partial class CipheringPrescriptionService
	{
		/// <summary>
		/// The service the encrypted requests go to.
		/// </summary>
		private be.recipe.api.PrescriptionService.Simplified target;

		/// <summary>
		/// Makes the content objects that compress-then-encrypt on create and decrypt on read.
		/// </summary>
		private be.recipe.api.PrescriptionContent.Factory prescriptionContentFactory;

		/// <summary>
		/// The key owner the service was made for; set only by the three-argument constructor.
		/// </summary>
		private be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber;
	}
}
