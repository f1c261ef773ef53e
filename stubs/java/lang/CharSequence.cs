// Stand-in for java.lang.CharSequence as IKVM's ghost interface: a struct over a string or a CharSequence.__Interface implementer.
namespace java.lang
{
	public struct CharSequence
	{
		private object __ref;

		public interface __Interface
		{
			int length();

			char charAt(int index);

			CharSequence subSequence(int start, int end);

			string toString();
		}

		public static CharSequence Cast(object o)
		{
			if (o != null && !(o is string) && !(o is __Interface))
				throw new ClassCastException(o.GetType().FullName + " cannot be cast to java.lang.CharSequence");
			CharSequence cs;
			cs.__ref = o;
			return cs;
		}

		public static explicit operator CharSequence(string s) => Cast(s);

		public object ToObject() => __ref;

		public string toString() => __ref is string s ? s : ((__Interface)__ref).toString();

		public static class __DefaultMethods
		{
			public static java.util.stream.IntStream chars(__Interface self) => new Ints(charsOf(self));

			// A surrogate pair gives one code point; a lone surrogate is passed on as it is, as in Java.
			public static java.util.stream.IntStream codePoints(__Interface self)
			{
				var units = charsOf(self);
				var points = new global::System.Collections.Generic.List<int>(units.Length);
				for (int i = 0; i < units.Length; i++)
				{
					if (i + 1 < units.Length && char.IsSurrogatePair((char)units[i], (char)units[i + 1]))
						points.Add(char.ConvertToUtf32((char)units[i], (char)units[++i]));
					else
						points.Add(units[i]);
				}
				return new Ints(points.ToArray());
			}

			// The stream of the code units or code points; java.util.stream.IntStream declares no operation the code calls.
			private sealed class Ints : Object, java.util.stream.IntStream
			{
				internal readonly int[] values;

				internal Ints(int[] values) { this.values = values; }
			}

			private static int[] charsOf(__Interface self)
			{
				var result = new int[self.length()];
				for (int i = 0; i < result.Length; i++)
					result[i] = self.charAt(i);
				return result;
			}
		}
	}
}
