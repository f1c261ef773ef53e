// Stand-in for java.lang.StringBuilder over System.Text.StringBuilder, appending values as Java's String.valueOf writes them.
namespace java.lang
{
	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();

		public StringBuilder() { }

		public StringBuilder append(string s)
		{
			sb.Append(s ?? "null");
			return this;
		}

		public StringBuilder append(object o)
		{
			sb.Append(o == null ? "null" : Object.instancehelper_toString(o));
			return this;
		}

		public override string toString() => sb.ToString();
	}
}
