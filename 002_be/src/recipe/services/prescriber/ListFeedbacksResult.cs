/*
 * Holds the ListFeedbackItem entries for a listFeedbacks answer on top of ResponseType's members.
 * There is no setter, so callers add to the list that getFeedbacks returns, while JAXB fills the
 * field directly when reading XML.
 */
namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="listFeedbacksResult", PropOrder=new string[]{"feedbacks"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListFeedbacksResult : global::be.recipe.services.core.ResponseType
	{
		// The Signature attribute records the ListFeedbackItem element type that the raw
		// java.util.List field cannot carry itself.
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		protected internal global::java.util.List feedbacks;
		
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		public virtual global::java.util.List getFeedbacks()
		{
			// Lazy creation means the getter never returns null: with no entries it returns an
			// empty ArrayList, which is kept and returned again on later calls.
			if ((object) this.feedbacks == null)
			{
				this.feedbacks = new global::java.util.ArrayList();
            }
			return this.feedbacks;
		}
		
		public ListFeedbacksResult()
		{
		}
	}
}
