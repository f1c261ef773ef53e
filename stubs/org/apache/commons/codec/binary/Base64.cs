// Stand-in for org.apache.commons.codec.binary.Base64: lenient Base64 decoding as commons-codec does it (standard and URL-safe alphabets, other characters skipped, padding optional).
namespace org.apache.commons.codec.binary
{
	public class Base64 : java.lang.Object
	{
		public static byte[] decodeBase64(string base64String)
		{
			if (base64String == null)
				return null;
			var output = new System.IO.MemoryStream(base64String.Length * 3 / 4);
			int buffer = 0, bits = 0;
			foreach (char c in base64String)
			{
				if (c == '=')
					break;
				int value = valueOf(c);
				if (value < 0)
					continue;
				buffer = (buffer << 6) | value;
				bits += 6;
				if (bits >= 8)
				{
					bits -= 8;
					output.WriteByte((byte)(buffer >> bits));
					buffer &= (1 << bits) - 1;
				}
			}
			return output.ToArray();
		}

		private static int valueOf(char c)
		{
			if (c >= 'A' && c <= 'Z') return c - 'A';
			if (c >= 'a' && c <= 'z') return c - 'a' + 26;
			if (c >= '0' && c <= '9') return c - '0' + 52;
			if (c == '+' || c == '-') return 62;
			if (c == '/' || c == '_') return 63;
			return -1;
		}
	}
}
