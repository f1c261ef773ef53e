// Stand-in for java.util.HashMap, LinkedHashMap (insertion order) and TreeMap (sorted by Comparator or natural order).
namespace java.util
{
	public class HashMap : AbstractMap
	{
		public HashMap() : base(new HashStore()) { }
	}

	public class LinkedHashMap : HashMap
	{
		public LinkedHashMap() { }
	}

	public class TreeMap : AbstractMap
	{
		public TreeMap() : base(new TreeStore(null)) { }

		public TreeMap(Comparator comparator) : base(new TreeStore(comparator)) { }
	}
}
