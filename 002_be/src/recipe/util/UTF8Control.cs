/*
 * A ResourceBundle.Control that loads .properties bundles through a UTF-8 reader. It builds the
 * resource name from the base name and locale, then loads the file through the given class loader.
 * When a reload is requested, it opens a fresh connection with caching turned off.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.net;
using java.nio.charset;
using java.util;

namespace be.recipe.util
{
	[SourceFile("UTF8Control.java")]
	public class UTF8Control : global::java.util.ResourceBundle.Control
	{
		[LineNumberTable(13)]
		public UTF8Control() : base()
		{
		}

		[Throws(new string[] {
			"java.io.IOException"})]
		[LineNumberTable(new byte[] {159, 138, 161, 68, 106, 110, 99, 100, 103, 107, 
104, 106, 104, 105, 170, 102, 139, 168, 159, 8, 
104, 42, 104, 134})]
		public override global::java.util.ResourceBundle newBundle(string baseName, Locale locale, string format, ClassLoader loader, bool reload)
		{
			string bundleName = toBundleName(baseName, locale);
			// For example, base name "app.msgs" with locale fr gives "app/msgs_fr.properties". The
			// format argument is not consulted, so only properties files are tried.
			string resourceName = toResourceName(bundleName, "properties");
			global::java.util.PropertyResourceBundle bundle = null;
			global::java.io.InputStream stream = null;
			if (reload)
			{
				URL resource = loader.getResource(resourceName);
				if (resource != null)
				{
					URLConnection connection = resource.openConnection();
					if (connection != null)
					{
						// Turning off URL caching on reload makes an edited file be read again
						// instead of coming from a cache.
						connection.setUseCaches(false);
						stream = connection.getInputStream();
					}
				}
			}
			else
			{
				stream = loader.getResourceAsStream(resourceName);
			}
			// If no resource was found, the method returns null so that ResourceBundle can move on
			// to its next candidate locale.
			if (stream != null)
			{
				try
				{
					bundle = new PropertyResourceBundle(new InputStreamReader(stream, StandardCharsets.UTF_8));
				}
				finally
				{
					// The stream is closed even if parsing the properties throws.
					stream.close();
				}
			}
			return bundle;
		}
	}
}
