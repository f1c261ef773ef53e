// Stand-in for java.util.ArrayList and java.util.LinkedList: resizable lists over System.Collections.Generic.List.
using System.Collections.Generic;

namespace java.util
{
	public class ArrayList : AbstractList
	{
		internal readonly List<object> items;

		public ArrayList() { items = new List<object>(); }

		public override int size() => items.Count;

		/// <summary>
		/// Bad indexes throw .NET's ArgumentOutOfRangeException, not Java's
		/// IndexOutOfBoundsException.
		/// </summary>
		public override object get(int index) => items[index];

		public override object set(int index, object element)
		{
			var old = items[index];
			items[index] = element;
			return old;
		}

		public override void add(int index, object element) => items.Insert(index, element);

		public override bool add(object e)
		{
			items.Add(e);
			return true;
		}

		public override object[] toArray() => items.ToArray();
	}

	public class LinkedList : AbstractList
	{
		private readonly ArrayList items = new ArrayList();

		public LinkedList() { }

		public override int size() => items.size();

		public override object get(int index) => items.get(index);

		public override object set(int index, object element) => items.set(index, element);

		public override void add(int index, object element) => items.add(index, element);
	}
}
