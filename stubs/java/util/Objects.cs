// Stand-in for java.util.Objects: null-safe equals and hash.
namespace java.util
{
	public static class Objects
	{
		public static bool equals(object a, object b) => JavaSemantics.Eq(a, b);

		public static int hash(params object[] values) => Arrays.hashCode(values);
	}
}
