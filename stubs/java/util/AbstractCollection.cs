// Stand-in for java.util.AbstractCollection, AbstractList and AbstractSet: the skeletons the concrete collections share.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace java.util
{
	public abstract class AbstractCollection : java.lang.Object, Collection
	{
		public abstract int size();

		public abstract Iterator iterator();

		public virtual bool isEmpty() => size() == 0;

		public virtual bool contains(object o)
		{
			for (var it = iterator(); it.hasNext();)
				if (JavaSemantics.Eq(o, it.next()))
					return true;
			return false;
		}

		public virtual bool add(object e) => throw new java.lang.UnsupportedOperationException();

		public virtual bool addAll(Collection c)
		{
			bool modified = false;
			foreach (var e in Elements(c))
				modified |= add(e);
			return modified;
		}

		public virtual object[] toArray() => Elements(this).ToArray();

		// Java returns an array of the passed array's element type, reusing it when it is large enough.
		public virtual object[] toArray(object[] a)
		{
			var items = Elements(this).ToArray();
			var result = a.Length >= items.Length ? a : (object[])Array.CreateInstance(a.GetType().GetElementType(), items.Length);
			Array.Copy(items, result, items.Length);
			if (result.Length > items.Length)
				result[items.Length] = null;
			return result;
		}

		public virtual void forEach(java.util.function.Consumer action)
		{
			foreach (var e in Elements(this))
				action.accept(e);
		}

		public virtual java.util.stream.Stream stream() => new java.util.stream.EnumerableStream(Elements(this));

		public override string toString()
		{
			var text = new StringBuilder("[");
			bool first = true;
			foreach (var e in Elements(this))
			{
				if (!first)
					text.Append(", ");
				text.Append(ReferenceEquals(e, this) ? "(this Collection)" : JavaSemantics.ToString(e));
				first = false;
			}
			return text.Append(']').ToString();
		}

		internal static IEnumerable<object> Elements(Collection c)
		{
			for (var it = c.iterator(); it.hasNext();)
				yield return it.next();
		}
	}

	public abstract class AbstractList : AbstractCollection, List
	{
		public abstract object get(int index);

		public virtual object set(int index, object element) => throw new java.lang.UnsupportedOperationException();

		public virtual void add(int index, object element) => throw new java.lang.UnsupportedOperationException();

		public override bool add(object e)
		{
			add(size(), e);
			return true;
		}

		public virtual int indexOf(object o)
		{
			for (int i = 0, n = size(); i < n; i++)
				if (JavaSemantics.Eq(o, get(i)))
					return i;
			return -1;
		}

		public override bool contains(object o) => indexOf(o) >= 0;

		public override Iterator iterator() => new ListItr(this);

		// Stable sort, as List.sort is in Java; a null comparator sorts by natural order.
		public virtual void sort(Comparator c)
		{
			var sorted = toArray().OrderBy(e => e, new JavaSemantics.ComparatorAdapter(c)).ToArray();
			for (int i = 0; i < sorted.Length; i++)
				set(i, sorted[i]);
		}

		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this))
				return true;
			if (!(obj is List other))
				return false;
			var a = iterator();
			var b = other.iterator();
			while (a.hasNext() && b.hasNext())
				if (!JavaSemantics.Eq(a.next(), b.next()))
					return false;
			return !(a.hasNext() || b.hasNext());
		}

		public override int hashCode()
		{
			int h = 1;
			foreach (var e in Elements(this))
				h = 31 * h + JavaSemantics.HashCode(e);
			return h;
		}

		private sealed class ListItr : java.lang.Object, Iterator
		{
			private readonly AbstractList list;
			private int cursor;

			internal ListItr(AbstractList list) { this.list = list; }

			public bool hasNext() => cursor < list.size();

			public object next()
			{
				if (cursor >= list.size())
					throw new NoSuchElementException();
				return list.get(cursor++);
			}
		}
	}

	public abstract class AbstractSet : AbstractCollection, Set
	{
		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this))
				return true;
			if (!(obj is Set other) || other.size() != size())
				return false;
			foreach (var e in Elements(other))
				if (!contains(e))
					return false;
			return true;
		}

		public override int hashCode()
		{
			int h = 0;
			foreach (var e in Elements(this))
				h += JavaSemantics.HashCode(e);
			return h;
		}
	}
}
