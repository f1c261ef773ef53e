// Stand-in for java.util.AbstractMap: the map skeleton (views, equals/hashCode/toString) over a hashed or sorted entry table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace java.util
{
	public abstract class AbstractMap : java.lang.Object, Map
	{
		internal readonly MapStore table;

		internal AbstractMap(MapStore store) { this.table = store; }

		public virtual int size() => table.Count;

		public virtual bool isEmpty() => table.Count == 0;

		public virtual bool containsKey(object key) => table.Find(key) != null;

		public virtual bool containsValue(object value) => table.Entries.Any(e => JavaSemantics.Eq(value, e.value));

		public virtual object get(object key) => table.Find(key)?.value;

		public virtual object put(object key, object value)
		{
			var entry = table.Find(key);
			if (entry == null)
			{
				table.Add(new MapEntry(key, value));
				return null;
			}
			return entry.setValue(value);
		}

		public virtual object remove(object key) => table.Remove(key)?.value;

		public virtual void putAll(Map m)
		{
			for (var it = m.entrySet().iterator(); it.hasNext();)
			{
				var e = (Map.Entry)it.next();
				put(e.getKey(), e.getValue());
			}
		}

		public virtual void clear() => table.Clear();

		public virtual Set keySet() => new KeySetView(this);

		public virtual Collection values() => new ValuesView(this);

		public virtual Set entrySet() => new EntrySetView(this);

		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this))
				return true;
			if (!(obj is Map other) || other.size() != size())
				return false;
			foreach (var e in table.Entries)
			{
				if (e.value == null ? !(other.get(e.key) == null && other.containsKey(e.key)) : !JavaSemantics.Eq(e.value, other.get(e.key)))
					return false;
			}
			return true;
		}

		public override int hashCode() => table.Entries.Sum(e => e.hashCode());

		public override string toString()
		{
			var text = new StringBuilder("{");
			bool first = true;
			foreach (var e in table.Entries)
			{
				if (!first)
					text.Append(", ");
				text.Append(ReferenceEquals(e.key, this) ? "(this Map)" : JavaSemantics.ToString(e.key)).Append('=')
					.Append(ReferenceEquals(e.value, this) ? "(this Map)" : JavaSemantics.ToString(e.value));
				first = false;
			}
			return text.Append('}').ToString();
		}

		// Iterators walk a snapshot of the entries, so remove() through them is safe.
		private sealed class ViewIterator : java.lang.Object, Iterator
		{
			private readonly AbstractMap map;
			private readonly MapEntry[] entries;
			private readonly Func<MapEntry, object> project;
			private int cursor;
			private MapEntry last;

			internal ViewIterator(AbstractMap map, Func<MapEntry, object> project)
			{
				this.map = map;
				this.project = project;
				entries = map.table.Entries.ToArray();
			}

			public bool hasNext() => cursor < entries.Length;

			public object next()
			{
				if (cursor >= entries.Length)
					throw new NoSuchElementException();
				last = entries[cursor++];
				return project(last);
			}
		}

		private sealed class KeySetView : AbstractSet
		{
			private readonly AbstractMap map;

			internal KeySetView(AbstractMap map) { this.map = map; }

			public override int size() => map.size();

			public override bool contains(object o) => map.containsKey(o);

			public override Iterator iterator() => new ViewIterator(map, e => e.key);
		}

		private sealed class ValuesView : AbstractCollection
		{
			private readonly AbstractMap map;

			internal ValuesView(AbstractMap map) { this.map = map; }

			public override int size() => map.size();

			public override bool contains(object o) => map.containsValue(o);

			public override Iterator iterator() => new ViewIterator(map, e => e.value);
		}

		private sealed class EntrySetView : AbstractSet
		{
			private readonly AbstractMap map;

			internal EntrySetView(AbstractMap map) { this.map = map; }

			public override int size() => map.size();

			public override bool contains(object o) => o is Map.Entry e && map.table.Find(e.getKey()) is MapEntry own && JavaSemantics.Eq(own.value, e.getValue());

			public override Iterator iterator() => new ViewIterator(map, e => e);
		}
	}

	internal sealed class MapEntry : java.lang.Object, Map.Entry
	{
		internal readonly object key;
		internal object value;

		internal MapEntry(object key, object value)
		{
			this.key = key;
			this.value = value;
		}

		public object getKey() => key;

		public object getValue() => value;

		public object setValue(object value)
		{
			var old = this.value;
			this.value = value;
			return old;
		}

		public override bool equals(object obj) => obj is Map.Entry e && JavaSemantics.Eq(key, e.getKey()) && JavaSemantics.Eq(value, e.getValue());

		public override int hashCode() => JavaSemantics.HashCode(key) ^ JavaSemantics.HashCode(value);

		public override string toString() => JavaSemantics.ToString(key) + "=" + JavaSemantics.ToString(value);
	}

	internal abstract class MapStore
	{
		internal abstract int Count { get; }

		internal abstract IEnumerable<MapEntry> Entries { get; }

		internal abstract MapEntry Find(object key);

		internal abstract void Add(MapEntry entry);

		internal abstract MapEntry Remove(object key);

		internal abstract void Clear();
	}

	// Hashed through the keys' Equals/GetHashCode (Java's equals/hashCode), keeping insertion order; null is a valid key.
	internal sealed class HashStore : MapStore
	{
		private static readonly object NullKey = new object();
		private readonly Dictionary<object, LinkedListNode<MapEntry>> index = new Dictionary<object, LinkedListNode<MapEntry>>();
		private readonly LinkedList<MapEntry> order = new LinkedList<MapEntry>();

		internal override int Count => order.Count;

		internal override IEnumerable<MapEntry> Entries => order;

		// Java's HashMap never throws when threads share it (the connector's caches are filled from worker threads);
		// .NET's Dictionary does, so each access holds the table's lock, and adding a key that a racing put added
		// replaces its value as put would.
		internal override MapEntry Find(object key)
		{
			lock (index)
				return index.TryGetValue(key ?? NullKey, out var node) ? node.Value : null;
		}

		internal override void Add(MapEntry entry)
		{
			lock (index)
			{
				if (index.TryGetValue(entry.key ?? NullKey, out var node))
					node.Value.setValue(entry.value);
				else
					index.Add(entry.key ?? NullKey, order.AddLast(entry));
			}
		}

		internal override MapEntry Remove(object key)
		{
			lock (index)
			{
				if (!index.TryGetValue(key ?? NullKey, out var node))
					return null;
				index.Remove(key ?? NullKey);
				order.Remove(node);
				return node.Value;
			}
		}

		internal override void Clear()
		{
			lock (index)
			{
				index.Clear();
				order.Clear();
			}
		}
	}

	// Sorted by a Comparator, or by the keys' natural order when there is none.
	internal sealed class TreeStore : MapStore
	{
		private readonly SortedDictionary<object, MapEntry> entries;

		internal TreeStore(Comparator comparator)
		{
			entries = new SortedDictionary<object, MapEntry>(new JavaSemantics.ComparatorAdapter(comparator));
		}

		internal override int Count => entries.Count;

		internal override IEnumerable<MapEntry> Entries => entries.Values;

		internal override MapEntry Find(object key) => entries.TryGetValue(key, out var entry) ? entry : null;

		internal override void Add(MapEntry entry) => entries.Add(entry.key, entry);

		internal override MapEntry Remove(object key)
		{
			if (!entries.TryGetValue(key, out var entry))
				return null;
			entries.Remove(key);
			return entry;
		}

		internal override void Clear() => entries.Clear();
	}
}
