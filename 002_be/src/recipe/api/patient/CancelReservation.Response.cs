namespace be.recipe.api.patient
{
	public partial class CancelReservation
	{
		/// <summary>
		/// What an accepted cancellation returns; it carries nothing more.
		/// </summary>
		public interface Response
		{
		}
	}
}
