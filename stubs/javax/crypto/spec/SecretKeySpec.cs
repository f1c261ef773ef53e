// Stand-in for javax.crypto.spec.SecretKeySpec: raw key bytes with the name of their algorithm.
namespace javax.crypto.spec
{
	public class SecretKeySpec : java.lang.Object, SecretKey
	{
		private readonly byte[] key;
		private readonly string algorithm;

		public SecretKeySpec(byte[] key, string algorithm)
		{
			if (key == null || algorithm == null)
				throw new java.lang.IllegalArgumentException("Missing argument");
			if (key.Length == 0)
				throw new java.lang.IllegalArgumentException("Empty key");
			this.key = (byte[])key.Clone();
			this.algorithm = algorithm;
		}

		public virtual string getAlgorithm() => algorithm;

		public virtual byte[] getEncoded() => (byte[])key.Clone();

		public override int hashCode()
		{
			int value = 0;
			for (int i = 1; i < key.Length; i++)
				value += (sbyte)key[i] * i;
			// The algorithm name is hashed with .NET's string GetHashCode, not Java's
			// String.hashCode, so the value differs from the JDK's.
			return value ^ (algorithm.ToLowerInvariant() == "tripledes" ? "desede" : algorithm.ToLowerInvariant()).GetHashCode();
		}

		public override bool equals(object obj)
		{
			if (ReferenceEquals(this, obj))
				return true;
			if (!(obj is SecretKey other) || !string.Equals(other.getAlgorithm(), algorithm, System.StringComparison.OrdinalIgnoreCase))
				return false;
			var otherKey = other.getEncoded();
			if (otherKey == null || otherKey.Length != key.Length)
				return false;
			for (int i = 0; i < key.Length; i++)
				if (otherKey[i] != key[i])
					return false;
			return true;
		}
	}
}
