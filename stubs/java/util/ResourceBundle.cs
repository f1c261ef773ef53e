// Stand-in for java.util.ResourceBundle, ResourceBundle.Control and PropertyResourceBundle: bundles looked up
// through candidate locales (nl_BE, nl, root, then the default locale), each loaded by the Control, chained to parents.
using System.Collections.Generic;

namespace java.util
{
	public abstract class ResourceBundle : java.lang.Object
	{
		private ResourceBundle parent;
		private Locale locale;

		protected ResourceBundle() { }

		protected abstract object handleGetObject(string key);

		public virtual Locale getLocale() => locale;

		public string getString(string key) => (string)getObject(key);

		public object getObject(string key)
		{
			for (var bundle = this; bundle != null; bundle = bundle.parent)
			{
				var value = bundle.handleGetObject(key ?? throw new java.lang.NullPointerException());
				if (value != null)
					return value;
			}
			throw new MissingResourceException("Can't find resource for bundle " + GetType().FullName + ", key " + key, GetType().FullName, key);
		}

		public virtual bool containsKey(string key)
		{
			for (var bundle = this; bundle != null; bundle = bundle.parent)
				if (bundle.handleGetObject(key ?? throw new java.lang.NullPointerException()) != null)
					return true;
			return false;
		}

		// IKVM adds the caller's identity to caller-sensitive methods; the caller's class loader finds the resources.
		public static ResourceBundle getBundle(string baseName, Locale targetLocale, Control control, ikvm.@internal.CallerID callerID)
		{
			if (baseName == null || targetLocale == null || control == null)
				throw new java.lang.NullPointerException();
			var loader = ((java.lang.Class)(callerID?.GetType().DeclaringType ?? typeof(ResourceBundle))).getClassLoader();
			var bundle = Load(baseName, targetLocale, control, loader, out bool onlyBase);
			if (bundle != null && (!onlyBase || targetLocale.equals(Locale.ROOT)))
				return bundle;
			var fallback = Locale.getDefault();
			if (!targetLocale.equals(fallback))
			{
				var other = Load(baseName, fallback, control, loader, out bool otherOnlyBase);
				if (other != null && (bundle == null || !otherOnlyBase))
					return other;
			}
			return bundle ?? throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + targetLocale.toString(), baseName + "_" + targetLocale.toString(), "");
		}

		private static ResourceBundle Load(string baseName, Locale locale, Control control, java.lang.ClassLoader loader, out bool onlyBase)
		{
			ResourceBundle first = null, last = null;
			onlyBase = false;
			foreach (var candidate in Candidates(locale))
			{
				// Only the properties format is tried, so class-based bundles are never found,
				// whereas Java's default Control tries java.class first.
				var bundle = control.newBundle(baseName, candidate, "java.properties", loader, false);
				if (bundle == null)
					continue;
				bundle.locale = candidate;
				if (first == null)
				{
					first = bundle;
					onlyBase = candidate.equals(Locale.ROOT);
				}
				else
					last.parent = bundle;
				last = bundle;
			}
			return first;
		}

		/// <summary>
		/// Java's default Control also yields script and variant candidates and special-cases
		/// Norwegian and Chinese; this list has at most three entries.
		/// </summary>
		private static IEnumerable<Locale> Candidates(Locale locale)
		{
			if (locale.getCountry().Length > 0)
				yield return locale;
			if (locale.getLanguage().Length > 0)
				yield return new Locale(locale.getLanguage());
			yield return Locale.ROOT;
		}

		public class Control : java.lang.Object
		{
			protected Control() { }

			public virtual ResourceBundle newBundle(string baseName, Locale locale, string format, java.lang.ClassLoader loader, bool reload)
			{
				var stream = loader.getResourceAsStream(toResourceName(toBundleName(baseName, locale), "properties"));
				if (stream == null)
					return null;
				try
				{
					return new PropertyResourceBundle(stream);
				}
				finally
				{
					stream.close();
				}
			}

			// "label" with nl_BE gives "label_nl_BE"; the root locale gives the base name itself.
			public virtual string toBundleName(string baseName, Locale locale)
			{
				var suffix = locale.toString();
				return suffix.Length == 0 ? baseName : baseName + "_" + suffix;
			}

			public string toResourceName(string bundleName, string suffix) => bundleName.Replace('.', '/') + "." + suffix;
		}
	}

	public class PropertyResourceBundle : ResourceBundle
	{
		private readonly HashMap lookup = new HashMap();

		public PropertyResourceBundle(java.io.InputStream stream)
		{
			var properties = new Properties();
			properties.load(stream);
			lookup.putAll(properties);
		}

		public PropertyResourceBundle(java.io.Reader reader)
		{
			Properties.Parse(Properties.ReadAll(reader), lookup);
		}

		protected override object handleGetObject(string key) => lookup.get(key ?? throw new java.lang.NullPointerException());
	}
}
