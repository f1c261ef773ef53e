using IKVM.Runtime;
using java.io;
using java.util.zip;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Byte helpers: GZIP compression of the content that is sealed (compress before sealing,
	/// decompress after unsealing), reading streams and the connector's own resources.
	/// </summary>
	public class IOUtils : java.lang.Object
	{
		private IOUtils()
		{
		}

		public static byte[] compress(byte[] input)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			GZIPOutputStream gzipOutputStream = new GZIPOutputStream(byteArrayOutputStream);
			gzipOutputStream.write(input, 0, input.Length);
			gzipOutputStream.close();
			return byteArrayOutputStream.toByteArray();
		}

		/// <summary>
		/// Data that is not GZIP-compressed fails with an IOException.
		/// </summary>
		public static byte[] decompress(byte[] input)
		{
			return getBytes(new GZIPInputStream(new ByteArrayInputStream(input)));
		}

		/// <summary>
		/// Reads the stream to its end and closes it.
		/// </summary>
		public static byte[] getBytes(InputStream inputStream)
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			byte[] buffer = new byte[4096];
			try
			{
				int read;
				while ((read = inputStream.read(buffer, 0, buffer.Length)) != -1)
				{
					byteArrayOutputStream.write(buffer, 0, read);
				}
			}
			finally
			{
				inputStream.close();
			}
			return byteArrayOutputStream.toByteArray();
		}

		/// <summary>
		/// A resource of the connector by its path, e.g. "/connector-default.properties"; null when
		/// there is none.
		/// </summary>
		public static InputStream getResourceAsStream(string name)
		{
			return ClassLiteral<IOUtils>.Value.getResourceAsStream(name);
		}

		/// <summary>
		/// The bytes as UTF-8 text, for display; null stays null.
		/// </summary>
		public static string strConvert(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			return System.Text.Encoding.UTF8.GetString(data);
		}
	}
}
