// Stand-in for java.util.Hashtable: a synchronized map that refuses null keys and values.
namespace java.util
{
	public class Hashtable : AbstractMap
	{
		public Hashtable() : base(new HashStore()) { }

		public override object get(object key)
		{
			lock (table)
				return base.get(key ?? throw new java.lang.NullPointerException());
		}

		public override bool containsKey(object key)
		{
			lock (table)
				return base.containsKey(key ?? throw new java.lang.NullPointerException());
		}

		public override object put(object key, object value)
		{
			if (key == null || value == null)
				throw new java.lang.NullPointerException();
			lock (table)
				return base.put(key, value);
		}

		public override object remove(object key)
		{
			lock (table)
				return base.remove(key ?? throw new java.lang.NullPointerException());
		}

		/// <summary>
		/// Java's putAll goes through put, so null keys or values throw; here those checks apply
		/// only if base.putAll calls this put.
		/// </summary>
		public override void putAll(Map m)
		{
			lock (table)
				base.putAll(m);
		}

		public override void clear()
		{
			lock (table)
				base.clear();
		}

		public virtual Enumeration keys() => new IteratorEnumeration(keySet().iterator());

		private sealed class IteratorEnumeration : java.lang.Object, Enumeration
		{
			private readonly Iterator iterator;

			internal IteratorEnumeration(Iterator iterator) { this.iterator = iterator; }

			public bool hasMoreElements() => iterator.hasNext();

			public object nextElement() => iterator.next();
		}
	}
}
