// Stand-in for java.util.Arrays: asList (a fixed-size list writing through to the array), copyOf, equals, hashCode.
using System;

namespace java.util
{
	public static class Arrays
	{
		public static List asList(params object[] a) => new ArrayView(a ?? throw new java.lang.NullPointerException());

		/// <summary>
		/// A negative newLength throws OverflowException here, unlike Java's
		/// NegativeArraySizeException.
		/// </summary>
		public static byte[] copyOf(byte[] original, int newLength)
		{
			var copy = new byte[newLength];
			Array.Copy(original, copy, Math.Min(original.Length, newLength));
			return copy;
		}

		public static bool equals(byte[] a, byte[] a2)
		{
			if (ReferenceEquals(a, a2))
				return true;
			if (a == null || a2 == null || a.Length != a2.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != a2[i])
					return false;
			return true;
		}

		// Java bytes are signed, so each byte counts with its signed value.
		public static int hashCode(byte[] a)
		{
			if (a == null)
				return 0;
			int h = 1;
			foreach (var b in a)
				h = 31 * h + (sbyte)b;
			return h;
		}

		public static int hashCode(object[] a)
		{
			if (a == null)
				return 0;
			int h = 1;
			foreach (var e in a)
				h = 31 * h + JavaSemantics.HashCode(e);
			return h;
		}

		private sealed class ArrayView : AbstractList
		{
			private readonly object[] array;

			internal ArrayView(object[] array) { this.array = array; }

			public override int size() => array.Length;

			public override object get(int index) => array[index];

			public override object set(int index, object element)
			{
				var old = array[index];
				array[index] = element;
				return old;
			}

			public override object[] toArray() => (object[])array.Clone();
		}
	}
}
