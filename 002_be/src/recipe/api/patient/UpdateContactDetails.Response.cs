namespace be.recipe.api.patient
{
	public partial class UpdateContactDetails
	{
		/// <summary>
		/// What an accepted update of the contact details returns; it carries nothing more.
		/// </summary>
		public interface Response
		{
		}
	}
}
