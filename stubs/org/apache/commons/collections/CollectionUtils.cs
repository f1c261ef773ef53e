// Stand-in for org.apache.commons.collections.CollectionUtils: null-safe emptiness tests on java.util collections.
namespace org.apache.commons.collections
{
	public class CollectionUtils : java.lang.Object
	{
		public static bool isEmpty(java.util.Collection coll) => coll == null || coll.isEmpty();

		public static bool isNotEmpty(java.util.Collection coll) => !isEmpty(coll);
	}
}
