/*
 * Builds RecipeException instances from an error code by looking up a message template in the
 * RecipeErrors resource bundle for each supported locale. getRecipeDetails calls getI18nMessage
 * once per locale in LOCALES (English, Dutch, French) and collects the results into a
 * RecipeExceptionDetails keyed by language code. The createException overloads then take the
 * English text from that map as the exception message, log it as an error, and return the
 * exception carrying the full details. getI18nMessage briefly changes the process-wide default
 * Locale while it loads a bundle, guarded by one shared lock.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.common.exceptions
{
	
	public class RecipeExceptionFactory : Object
	{
		
		
		[LineNumberTable(17)]
		public RecipeExceptionFactory()
		{
		}
		
		
		/// <summary>
		/// Builds the localized details for errorCode, with context filling the message
		/// placeholders. It uses the English message as the exception text and falls back to the
		/// raw error code when no en entry exists. The exception is returned, not thrown; the
		/// caller throws it.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			127,
			130,
			105,
			131,
			104,
			127,
			6,
			119,
			110,
			134,
			144,
			127,
			6,
			42,
			127,
			6,
			102
		})]
		public static RecipeException createException(string errorCode, object[] context)
		{
			RecipeExceptionDetails recipeDetails = RecipeExceptionFactory.getRecipeDetails(errorCode, context);
			// Starts as the code itself, so the message is the code when the loop finds no en
			// entry.
			string text = errorCode;
			bool flag = false;
			try
			{
				RecipeExceptionDetails.ErrorMap errorMap = recipeDetails.getErrorMap();
				// Reads the field directly. getRecipeDetails has already filled it through
				// getEntries, so it is not null here.
				java.util.Iterator iterator = errorMap.entries.iterator();
				while (iterator.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry entry = (RecipeExceptionDetails.ErrorMap.Entry)iterator.next();
					// English is first in LOCALES, so with details built here the loop stops at
					// the first entry.
					if (java.lang.String.instancehelper_equals(entry.key, "en"))
					{
						text = entry.value.getMessage();
						break;
					}
				}
				flag = true;
			}
			finally
			{
				// flag is still false only when the lookup threw; in that case the text is logged
				// before the exception leaves. On success, the log call after the block runs
				// instead, so each path logs once.
				if (!flag)
				{
					RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Error: ").append(text).toString());
				}
			}
			RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Error: ").append(text).toString());
			return new RecipeException(text, recipeDetails);
		}
		
		
		/// <summary>
		/// Works like the first overload with the arguments swapped, except that a Java
		/// RuntimeException during the English lookup is caught and dropped. The exception is then
		/// still built with the text chosen so far, which is usually the raw error code. Its log
		/// lines use a different prefix string.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			121,
			162,
			105,
			131,
			104,
			127,
			6,
			119,
			110,
			134,
			223,
			18,
			127,
			6,
			49,
			127,
			6,
			230,
			60,
			163,
			127,
			6,
			102
		})]
		public static RecipeException createException(object[] context, string errorCode)
		{
			RecipeExceptionDetails recipeDetails = RecipeExceptionFactory.getRecipeDetails(errorCode, context);
			string text = errorCode;
			bool flag = false;
            try
			{
				RecipeExceptionDetails.ErrorMap errorMap = recipeDetails.getErrorMap();
				java.util.Iterator iterator = errorMap.entries.iterator();
				while (iterator.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry entry = (RecipeExceptionDetails.ErrorMap.Entry)iterator.next();
					if (java.lang.String.instancehelper_equals(entry.key, "en"))
					{
						text = entry.value.getMessage();
						break;
					}
				}
				flag = true;
			}
			catch (global::System.Exception ex2)
            {
				// MapException returns null for exceptions that are not Java RuntimeExceptions.
				// Those are rethrown unchanged, and the finally block logs before they leave.
				java.lang.RuntimeException ex3 = ByteCodeHelper.MapException<java.lang.RuntimeException>(ex2, ByteCodeHelper.MapFlags.None);
				if (ex3 == null)
				{
					throw;
				}
				// Marks the path as handled, so finally does not log and the normal log call below
				// runs exactly once.
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Erro: ").append(text).toString());
				}
			}
			RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Erro: ").append(text).toString());
			return new RecipeException(text, recipeDetails);
		}
		
		
		/// <summary>
		/// Returns cause unchanged when it is already a RecipeException, so an existing one is
		/// neither rebuilt nor logged again. Otherwise it behaves like the second overload. cause
		/// is used only for that check and is not attached to the new exception.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			114,
			162,
			108,
			136,
			105,
			131,
			104,
			127,
			6,
			119,
			110,
			134,
			223,
			18,
			127,
			6,
			49,
			127,
			6,
			230,
			60,
			163,
			127,
			6,
			102
		})]
		public static RecipeException createException(string errorCode, object[] context, global::System.Exception cause)
		{
			if (cause is RecipeException)
			{
				return (RecipeException)cause;
			}
			RecipeExceptionDetails recipeDetails = RecipeExceptionFactory.getRecipeDetails(errorCode, context);
			string text = errorCode;
			bool flag = false;
            try
			{
				RecipeExceptionDetails.ErrorMap errorMap = recipeDetails.getErrorMap();
				java.util.Iterator iterator = errorMap.entries.iterator();
				while (iterator.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry entry = (RecipeExceptionDetails.ErrorMap.Entry)iterator.next();
					if (java.lang.String.instancehelper_equals(entry.key, "en"))
					{
						text = entry.value.getMessage();
						break;
					}
				}
				flag = true;
			}
			catch (global::System.Exception ex2)
            {
				java.lang.RuntimeException ex3 = ByteCodeHelper.MapException<java.lang.RuntimeException>(ex2, ByteCodeHelper.MapFlags.None);
				if (ex3 == null)
				{
					throw;
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Error: ").append(text).toString());
				}
			}
			RecipeExceptionFactory.LOG.error(new java.lang.StringBuilder().append("Error: ").append(text).toString());
			return new RecipeException(text, recipeDetails);
		}
		
		
		/// <summary>
		/// Formats the template stored under errorCode for one locale. It returns a placeholder
		/// instead when the key is absent or the bundle cannot be loaded; for code E1 the
		/// placeholder is !!! E1 !!!.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			100,
			98,
			135,
			136,
			167,
			119,
			115,
			105,
			223,
			41,
			6,
			99,
			180
		})]
		private static RecipeError getI18nMessage(string errorCode, global::java.util.Locale locale, object[] context)
		{
			// A null locale falls back to English.
			if (locale == null)
			{
				locale = RecipeExceptionFactory.ENGLISH_LOCALE;
			}
            java.util.ResourceBundle bundle;
            try
			{
				// Locale.setDefault is process-wide, so changes go through one lock, and the old
				// default is restored in finally even if getBundle throws. Setting the default to
				// the requested locale stops getBundle's default-locale fallback from picking a
				// bundle for the process's own default locale.
				lock (RecipeExceptionFactory.defaultLocaleLock)
				{
					global::java.util.Locale previousDefault = global::java.util.Locale.getDefault();
					global::java.util.Locale.setDefault(locale);
					try
					{
						bundle = java.util.ResourceBundle.getBundle(RecipeExceptionFactory.RESOURCE_BUNDLE, locale, new be.recipe.util.UTF8Control(), GetCallerID());
					}
					finally
					{
						global::java.util.Locale.setDefault(previousDefault);
					}
				}
				// Example: the template Prescription {0} not found with context holding R1 gives
				// Prescription R1 not found. A placeholder with no matching context element, such
				// as {1}, or any placeholder when context is null, stays as written.
				if (bundle != null && bundle.containsKey(errorCode))
				{
					string @string = bundle.getString(errorCode);
					return new RecipeError(java.text.MessageFormat.format(@string, context));
				}
			}
			catch (global::java.util.MissingResourceException ex)
            {
                // A missing bundle is logged and then treated like a missing key, so control falls
                // through to the placeholder result.
                java.util.MissingResourceException ex2 = ByteCodeHelper.MapException<java.util.MissingResourceException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                RecipeExceptionFactory.LOG.error(java.lang.Throwable.instancehelper_getMessage(ex2), ex2);
            }
            return new RecipeError(new java.lang.StringBuilder().append("!!! ").append(errorCode).append(" !!!").toString());
        }

		/// <summary>
		/// Created on first use and reused afterwards. It is passed to getBundle together with the
		/// bundle name and control.
		/// </summary>
		internal static global::ikvm.@internal.CallerID GetCallerID()
		{
			if (callerID == null) callerID = new FactoryCallerID();
			return callerID;
		}
		
		
		/// <summary>
		/// Builds one entry per locale in LOCALES, in that order, keyed by language: en, nl, fr.
		/// Each message is looked up and formatted separately, so a code missing from one
		/// translation shows the placeholder only for that language.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			106,
			66,
			103,
			120,
			104,
			111,
			104,
			118,
			106,
			239,
			58,
			234,
			72,
			104,
			105,
			105
		})]
		private static RecipeExceptionDetails getRecipeDetails(string errorCode, object[] context)
		{
			RecipeExceptionDetails.ErrorMap errorMap = new RecipeExceptionDetails.ErrorMap();
			global::java.util.Locale[] locales = RecipeExceptionFactory.LOCALES;
			int length = locales.Length;
			for (int i = 0; i < length; i++)
			{
				global::java.util.Locale locale = locales[i];
				RecipeExceptionDetails.ErrorMap.Entry entry = new RecipeExceptionDetails.ErrorMap.Entry();
				entry.setKey(locale.getLanguage());
				global::be.recipe.services.core.RecipeError value = new global::be.recipe.services.core.RecipeError();
				// Only the message text is copied from the lookup result into a new RecipeError.
				value.setMessage(RecipeExceptionFactory.getI18nMessage(errorCode, locale, context).getMessage());
				entry.setValue(value);
				errorMap.getEntries().add(entry);
			}
			RecipeExceptionDetails recipeExceptionDetails = new RecipeExceptionDetails();
			recipeExceptionDetails.setCode(errorCode);
			recipeExceptionDetails.setErrorMap(errorMap);
			return recipeExceptionDetails;
		}
		
		
		/// <summary>
		/// Runs before any static member is used, so the locales and the logger are set up before
		/// the first exception is built.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			136,
			162,
			245,
			69,
			245,
			69,
			235,
			69,
			240,
			74
		})]
		static RecipeExceptionFactory()
		{
			RecipeExceptionFactory.dutchLocale = new global::java.util.Locale("nl", "BE");
			RecipeExceptionFactory.frenchLocale = new global::java.util.Locale("fr", "FR");
			RecipeExceptionFactory.englishLocale = global::java.util.Locale.ENGLISH;
			RecipeExceptionFactory.LOG = global::org.slf4j.LoggerFactory.getLogger(ClassLiteral<RecipeExceptionFactory>.Value);
			// English is placed first, and that order also fixes the order of entries in every
			// ErrorMap.
			RecipeExceptionFactory.supportedLocales = new global::java.util.Locale[]
			{
				RecipeExceptionFactory.englishLocale,
				RecipeExceptionFactory.dutchLocale,
				RecipeExceptionFactory.frenchLocale
			};
		}
		
		
		[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::java.util.Locale DUTCH_LOCALE
		{
			[HideFromJava]
			get
			{
				return RecipeExceptionFactory.dutchLocale;
			}
		}

		[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::java.util.Locale FRENCH_LOCALE
		{
			[HideFromJava]
			get
			{
				return RecipeExceptionFactory.frenchLocale;
			}
		}

		[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::java.util.Locale ENGLISH_LOCALE
		{
			[HideFromJava]
			get
			{
				return RecipeExceptionFactory.englishLocale;
			}
		}

		/// <summary>
		/// Returns the shared array itself, not a copy.
		/// </summary>
		[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static global::java.util.Locale[] LOCALES
		{
			[HideFromJava]
			get
			{
				return RecipeExceptionFactory.supportedLocales;
			}
		}


		/// <summary>
		/// Base name passed to ResourceBundle.getBundle.
		/// </summary>
		public const string RESOURCE_BUNDLE = "RecipeErrors";

		internal static global::java.util.Locale dutchLocale;

		internal static global::java.util.Locale frenchLocale;

		internal static global::java.util.Locale englishLocale;

		[ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static org.slf4j.Logger LOG;

		public const string SEPERATOR = ";";

		internal static global::java.util.Locale[] supportedLocales;

		[SpecialName]
		private static global::ikvm.@internal.CallerID callerID;

		/// <summary>
		/// Guards the temporary change of the default locale in getI18nMessage.
		/// </summary>
		private static readonly object defaultLocaleLock = new object();

        private sealed class FactoryCallerID : global::ikvm.@internal.CallerID
        {
            internal FactoryCallerID()
            {
            }
        }
    }
}
