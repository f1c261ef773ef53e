// Stand-in for the java.util.Map interface and its nested Map.Entry (erased).
namespace java.util
{
	public interface Map
	{
		int size();

		bool isEmpty();

		bool containsKey(object key);

		object get(object key);

		object put(object key, object value);

		object remove(object key);

		void clear();

		Set keySet();

		Collection values();

		Set entrySet();

		public interface Entry
		{
			object getKey();

			object getValue();
		}
	}
}
