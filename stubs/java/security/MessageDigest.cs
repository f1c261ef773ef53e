// Stand-in for java.security.MessageDigest: the SHA and MD5 digests of System.Security.Cryptography.
using System.Security.Cryptography;

namespace java.security
{
	public abstract class MessageDigest : java.lang.Object
	{
		private readonly HashAlgorithm hash;

		private MessageDigest(HashAlgorithm hash) { this.hash = hash; }

		public static MessageDigest getInstance(string algorithm)
		{
			switch (algorithm.ToUpperInvariant())
			{
				case "SHA-1":
				case "SHA1":
				case "SHA":
					return new Simple(SHA1.Create());
				case "SHA-256":
					return new Simple(SHA256.Create());
				case "SHA-384":
					return new Simple(SHA384.Create());
				case "SHA-512":
					return new Simple(SHA512.Create());
				case "MD5":
					return new Simple(MD5.Create());
				default:
					// SHA-224, SHA-512/256 and SHA3 digests, all offered by Java, are refused
					// here.
					throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
			}
		}

		public virtual byte[] digest(byte[] input)
		{
			lock (hash)
				return hash.ComputeHash(input);
		}

		private sealed class Simple : MessageDigest
		{
			internal Simple(HashAlgorithm hash) : base(hash) { }
		}
	}
}
