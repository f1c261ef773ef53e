// Stand-in for org.apache.commons.lang3.Validate: argument checks that throw NullPointerException / IllegalArgumentException as commons-lang3 does.
using System.Text;

namespace org.apache.commons.lang3
{
	public class Validate : java.lang.Object
	{
		public static object notNull(object obj) => notNull(obj, "The validated object is null");

		public static object notNull(object obj, string message, params object[] values)
		{
			if (obj == null)
				throw new java.lang.NullPointerException(format(message, values));
			return obj;
		}

		public static java.util.Collection notEmpty(java.util.Collection collection)
		{
			if (collection == null)
				throw new java.lang.NullPointerException("The validated collection is empty");
			if (collection.isEmpty())
				throw new java.lang.IllegalArgumentException("The validated collection is empty");
			return collection;
		}

		// String.format for the %s / %d placeholders the messages use.
		private static string format(string message, object[] values)
		{
			// Only %s, %d and %% are filled in; other specifiers, and placeholders with no value
			// left, stay as written, where String.format converts them or throws.
			if (message == null || values == null || values.Length == 0)
				return message;
			var sb = new StringBuilder();
			int next = 0;
			for (int i = 0; i < message.Length; i++)
			{
				char c = message[i];
				if (c == '%' && i + 1 < message.Length)
				{
					char spec = message[i + 1];
					if (spec == '%')
					{
						sb.Append('%');
						i++;
						continue;
					}
					if ((spec == 's' || spec == 'd') && next < values.Length)
					{
						var v = values[next++];
						sb.Append(v == null ? "null" : v is bool b ? (b ? "true" : "false") : v.ToString());
						i++;
						continue;
					}
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
