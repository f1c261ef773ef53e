// Stand-in for the java.util.Collection, java.util.List and java.util.Set interfaces (erased).
namespace java.util
{
	public interface Collection : java.lang.Iterable
	{
		int size();

		bool isEmpty();

		bool contains(object o);

		bool add(object e);

		bool addAll(Collection c);

		object[] toArray();

		object[] toArray(object[] a);

		java.util.stream.Stream stream();
	}

	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		/// <summary>
		/// Abstract here, unlike Java's default List.sort.
		/// </summary>
		void sort(Comparator c);
	}

	public interface Set : Collection
	{
	}
}
