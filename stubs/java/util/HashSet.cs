// Stand-in for java.util.HashSet: a set backed by a HashMap, as in the JDK (keys kept in insertion order).
namespace java.util
{
	public class HashSet : AbstractSet
	{
		private static readonly object Present = new object();
		private readonly HashMap map = new HashMap();

		public HashSet() { }

		public override int size() => map.size();

		public override bool contains(object o) => map.containsKey(o);

		public override bool add(object e) => map.put(e, Present) == null;

		public override Iterator iterator() => map.keySet().iterator();
	}
}
