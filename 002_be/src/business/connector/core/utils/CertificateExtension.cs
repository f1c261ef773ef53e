/*
 * A Java-style enum of certificate file suffixes. Each constant holds the suffix text that file
 * names are matched against and that removeExtension strips.
 */
using IKVM.Runtime;
using java.io;
using java.lang;

namespace be.business.connector.core.utils
{
	[System.Serializable]
	public sealed class CertificateExtension : Enum
	{
		public static bool isSupported(File file)
		{
			if (file == null)
			{
				return false;
			}
			bool result;
			try
			{
				CertificateExtension.lookupType(file);
				result = true;
			}
			catch (IllegalArgumentException)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Suffixes are tried in declaration order with an ordinal EndsWith. For example,
		/// "key.acc-p12" fails ".p12" because its last four characters are "-p12", and then it
		/// matches ACC_P12. When nothing matches, IllegalArgumentException is thrown, which
		/// isSupported turns into false.
		/// </summary>
		public static CertificateExtension lookupType(File file)
		{
			CertificateExtension[] extensions = CertificateExtension.values();
			int count = extensions.Length;
			for (int i = 0; i < count; i++)
			{
				CertificateExtension certificateExtension = extensions[i];
				if (file.getName().EndsWith(certificateExtension.getName(), System.StringComparison.Ordinal))
				{
					return certificateExtension;
				}
			}
			throw new IllegalArgumentException();
		}

		/// <summary>
		/// Drops as many trailing characters as the suffix has, without checking that the name
		/// really ends with it: "key.p12" on P12 gives "key".
		/// </summary>
		public string removeExtension(string fileName)
		{
			if (fileName == null)
			{
				return null;
			}
			return fileName.Substring(0, fileName.Length - this.name.Length);
		}

		public static CertificateExtension[] values()
		{
			// A copy is returned so callers cannot change VALUES.
			return (CertificateExtension[])CertificateExtension.VALUES.Clone();
		}

		public string getName()
		{
			return this.name;
		}

		private CertificateExtension(string enumName, int ordinal, string name) : base(enumName, ordinal)
		{
			this.name = name;
		}

		public static CertificateExtension valueOf(string name)
		{
			return (CertificateExtension)Enum.valueOf(ClassLiteral<CertificateExtension>.Value, name);
		}

		public static readonly CertificateExtension P12 = new CertificateExtension("P12", 0, ".p12");

		public static readonly CertificateExtension ACC_P12 = new CertificateExtension("ACC_P12", 1, ".acc-p12");

		public static readonly CertificateExtension INT_P12 = new CertificateExtension("INT_P12", 2, ".int-p12");

		private readonly string name;

		/// <summary>
		/// This must stay below the three constants, because static fields initialize in textual
		/// order and an earlier position would fill it with nulls.
		/// </summary>
		private static readonly CertificateExtension[] VALUES = new CertificateExtension[] { P12, ACC_P12, INT_P12 };
	}
}
