/*
 * Resolves text labels from the "label" resource bundle, read through UTF8Control, either in the
 * JVM default locale or in Dutch, French and the root bundle at once. Each bundle is loaded on
 * first use and cached in a static field, so later calls reuse it without reloading or logging
 * again. Labels with placeholders are filled by MessageFormat from the caller's arguments.
 * getCallerId supplies the CallerID object that every getBundle call passes along, and the static
 * constructor sets the logger before any method can log.
 */
namespace be.business.connector.core.utils
{
    using global::System;
    
    public class I18nHelper
    {
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::org.slf4j.Logger LOG;
        
        /// <summary>
        /// Bundle for Locale.getDefault() as it was at first use; later changes to the default
        /// locale are not picked up because this field is never reset.
        /// </summary>
        private static global::java.util.ResourceBundle bundle;
        
        /// <summary>
        /// These per-language bundles are shared by both getAllLanguagesLabels overloads, and
        /// whichever overload runs first loads them.
        /// </summary>
        private static global::java.util.ResourceBundle bundleNL;
        
        private static global::java.util.ResourceBundle bundleFR;
        
        private static global::java.util.ResourceBundle bundleENG;
        
        /// <summary>
        /// Created once by getCallerId and handed to every getBundle call.
        /// </summary>
        private static global::ikvm.@internal.CallerID callerId;
        
        /// <summary>
        /// Returns the raw label for key from the default-locale bundle; getString throws
        /// MissingResourceException when the key is absent from the bundle and its parents.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 129, 66, 107, 127, 0, 159, 15 })]
        public static string getLabel(string key)
        {
            if ((object)bundle == null) {
                bundle = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.getDefault(), new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundle.getLocale()).toString());
            }
            return bundle.getString(key);
        }
        
        /// <summary>
        /// Uses the same lookup and the same cached bundle as the single-argument overload, then
        /// substitutes context into the pattern.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 127, 66, 107, 127, 0, 191, 15, 141 })]
        public static string getLabel(string key, params object[] context)
        {
            if ((object)bundle == null) {
                bundle = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.getDefault(), new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundle.getLocale()).toString());
            }
            string label = bundle.getString(key);
            // MessageFormat replaces numbered placeholders by position, e.g. pattern "Total {0}"
            // with context [3] gives "Total 3"; a single quote in the pattern starts a quoted
            // section, so literal quotes must be doubled.
            return global::java.text.MessageFormat.format(label, context);
        }
        
        /// <summary>
        /// Builds a map from "NL", "FR" and "ENG" to the formatted label for key in each language;
        /// a key missing from any one bundle makes the whole call throw, so no partial map is
        /// returned.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 119, 162, 127, 6, 135, 107, 127, 5, 191, 15, 107, 127, 0, 191, 15, 107, 127, 0, 191, 15, 126, 126, 126 })]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;[Ljava/lang/Object;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        public static global::java.util.Map getAllLanguagesLabels(string key, object[] context)
        {
            LOG.info(new global::java.lang.StringBuilder().append("get value for key ").append(key).toString());
            global::java.util.Map labels = new global::java.util.HashMap();
            // Each check loads its bundle only once and the three are independent, so one may
            // already be cached while another is still null.
            if ((object)bundleNL == null) {
                bundleNL = global::java.util.ResourceBundle.getBundle("label", new global::java.util.Locale("NL"), new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleNL.getLocale()).toString());
            }
            if ((object)bundleFR == null) {
                bundleFR = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.FRENCH, new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleFR.getLocale()).toString());
            }
            if ((object)bundleENG == null) {
                // Locale.ROOT asks for the base bundle with no language suffix, which is what the
                // "ENG" entry reports.
                bundleENG = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.ROOT, new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleENG.getLocale()).toString());
            }
            labels.put("NL", global::java.text.MessageFormat.format(bundleNL.getString(key), context));
            labels.put("FR", global::java.text.MessageFormat.format(bundleFR.getString(key), context));
            labels.put("ENG", global::java.text.MessageFormat.format(bundleENG.getString(key), context));
            return labels;
        }
        
        [global::IKVM.Attributes.LineNumberTable(32)]
        public I18nHelper()
        {
        }
        
        /// <summary>
        /// This unformatted variant returns the raw patterns, placeholders included, under the same
        /// three keys.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 125, 162, 135, 107, 127, 5, 191, 15, 107, 127, 0, 191, 15, 107, 127, 0, 191, 15, 120, 120, 120 })]
        [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        public static global::java.util.Map getAllLanguagesLabels(string key)
        {
            global::java.util.Map labels = new global::java.util.HashMap();
            if ((object)bundleNL == null) {
                bundleNL = global::java.util.ResourceBundle.getBundle("label", new global::java.util.Locale("NL"), new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleNL.getLocale()).toString());
            }
            if ((object)bundleFR == null) {
                bundleFR = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.FRENCH, new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleFR.getLocale()).toString());
            }
            if ((object)bundleENG == null) {
                bundleENG = global::java.util.ResourceBundle.getBundle("label", global::java.util.Locale.ROOT, new global::be.recipe.util.UTF8Control(), getCallerId());
                LOG.info(new global::java.lang.StringBuilder().append("Loading resource bundle for locale ").append(bundleENG.getLocale()).toString());
            }
            labels.put("NL", bundleNL.getString(key));
            labels.put("FR", bundleFR.getString(key));
            labels.put("ENG", bundleENG.getString(key));
            return labels;
        }
        
        [global::IKVM.Attributes.LineNumberTable(34)]
        static I18nHelper()
        {
            // Runs before any static member is used, so LOG is always set when the load messages
            // are written.
            LOG = global::org.slf4j.LoggerFactory.getLogger((global::java.lang.Class)(object)global::IKVM.Runtime.ClassLiteral<I18nHelper>.Value);
        }
        
        /// <summary>
        /// Lazily creates one CallerIdImpl on the first call and returns that same instance
        /// afterwards.
        /// </summary>
        internal static global::ikvm.@internal.CallerID getCallerId()
        {
            if ((object)callerId == null) {
                callerId = new CallerIdImpl();
            }
            return callerId;
        }
        
        /// <summary>
        /// Empty subclass whose only role is to give getCallerId a CallerID instance to hand to
        /// getBundle.
        /// </summary>
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }
}
