// Stand-in for org.apache.commons.collections.keyvalue.MultiKey: an immutable composite map key, equal when all its keys are equal in order.
using System.Text;

namespace org.apache.commons.collections.keyvalue
{
	public class MultiKey : java.lang.Object
	{
		private readonly object[] keys;
		private readonly int hash;

		public MultiKey(object key1, object key2)
		{
			keys = new[] { key1, key2 };
			foreach (var key in keys)
				if (key != null)
					hash ^= key.GetHashCode();
		}

		public override bool equals(object other)
		{
			if (ReferenceEquals(other, this))
				return true;
			if (!(other is MultiKey that) || that.keys.Length != keys.Length)
				return false;
			for (int i = 0; i < keys.Length; i++)
				if (!(keys[i] == null ? that.keys[i] == null : keys[i].Equals(that.keys[i])))
					return false;
			return true;
		}

		public override int hashCode() => hash;

		public override string toString()
		{
			var sb = new StringBuilder("MultiKey[");
			for (int i = 0; i < keys.Length; i++)
				sb.Append(i == 0 ? "" : ", ").Append(keys[i] == null ? "null" : keys[i].ToString());
			return sb.Append(']').ToString();
		}
	}
}
