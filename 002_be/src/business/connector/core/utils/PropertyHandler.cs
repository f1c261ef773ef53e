/*
 * Loads connector settings into one shared Properties object and serves typed, trimmed lookups
 * from it. A constructor reads the built-in defaults from the classpath, then each given stream in
 * order, so later sources override earlier keys. It then replaces every %CONF% in the values with
 * a config directory, sets the static instance, and hands a copy to ConfigFactory through a
 * temporary file. The directory comes from the property file's parent path, formatted by a static
 * generator that withParentPathGenerator can swap for the length of one task. Lookups never log
 * values whose key contains "password".
 */
using be.business.connector.core.exceptions;
using be.draratro.technicalconnector.config;
using java.io;
using java.lang;
using java.net;
using java.nio.file;
using java.util;
using java8.util.function;
using java8.util.stream;
using org.slf4j;

namespace be.business.connector.core.utils
{
    public class PropertyHandler : global::java.lang.Object
    {
        /// <summary>
        /// Set once by the static constructor.
        /// </summary>
        private static Logger LOG;

        /// <summary>
        /// The most recently constructed handler; both the Properties constructor and the stream
        /// constructor overwrite it.
        /// </summary>
        private static PropertyHandler instance;

        /// <summary>
        /// Turns a parent Path into the %CONF% directory string; the default yields the absolute
        /// path.
        /// </summary>
        private static Function parentPathGenerator;

        private Properties properties;

        /// <summary>
        /// Reset to false at the start of each constructor and set to true only after ConfigFactory
        /// has been pointed at the merged settings.
        /// </summary>
        private bool log4jInitialized;

        public static PropertyHandler getInstance()
        {
            return PropertyHandler.instance;
        }

        /// <summary>
        /// Both streams are closed here once construction returns or throws; the nested finally
        /// still closes props if closing validationProps fails.
        /// </summary>
        public static PropertyHandler create(InputStream props, InputStream validationProps, string confDir)
        {
            InputStream inputStream = props;
            try
            {
                InputStream validationProps2 = validationProps;
                try
                {
                    return new PropertyHandler(confDir, new InputStream[]
                    {
                        inputStream,
                        validationProps2
                    });
                }
                finally
                {
                    if (validationProps2 != null)
                    {
                        validationProps2.close();
                    }
                }
            }
            finally
            {
                if (inputStream != null)
                {
                    inputStream.close();
                }
            }
        }

        public PropertyHandler(string configDir, InputStream stream) : this(configDir, new InputStream[]
        {
            stream
        })
        {
        }

        /// <summary>
        /// Wraps the given Properties as-is: no defaults are loaded, no %CONF% is replaced and
        /// ConfigFactory is not touched, yet this handler still becomes the shared instance.
        /// </summary>
        public PropertyHandler(Properties properties)
        {
            this.log4jInitialized = false;
            this.properties = properties;
            PropertyHandler.instance = this;
        }

        public virtual bool hasProperty(string key)
        {
            // Returns false while no Properties are set, rather than throwing.
            return this.properties != null && this.properties.containsKey(key);
        }

        /// <summary>
        /// Resolves a property to a URL in three ways: a value containing "META-INF" is looked up
        /// as a classpath resource, an existing file path becomes a file URL, and anything else is
        /// parsed as a URL and probed by opening a connection.
        /// </summary>
        public virtual URL getURLProperty(string @string)
        {
            try
            {
                string property = this.getProperty(@string);
                if (property != null && property.Contains("META-INF"))
                {
                    return this.getClass().getResource(property);
                }
                string property2 = this.getProperty(@string);
                if (property2 == null)
                {
                    return null;
                }
                File file = new File(property2);
                if (file.exists())
                {
                    return file.toURI().toURL();
                }
                URL result = null;
                try
                {
                    result = new URL(property2);
                }
                catch (MalformedURLException)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("wsdl.not.found", new object[]
                    {
                        property
                    }));
                }
                try
                {
                    PropertyHandler.LOG.debug(new StringBuilder().append("Checking connection with ").append(property2).toString());
                    // The probe stream is closed at once; only reachability matters, and an
                    // IOException becomes IntegrationModuleException with the URL in its message.
                    result.openStream().close();
                }
                catch (IOException ex2)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.could.not.reach.url", new object[]
                    {
                        property2
                    }), ex2);
                }
                return result;
            }
            catch (System.Exception ex3)
            {
                // Every failure above, including the two IntegrationModuleExceptions, ends up
                // here; if errorHandler returns normally, the caller gets null.
                Exceptionutils.errorHandler(ex3);
            }
            return null;
        }

        public virtual string getProperty(string @string)
        {
            return this.getProperty(@string, null);
        }

        /// <summary>
        /// The value is trimmed before parsing, so " 30 " yields 30; a missing key gives null,
        /// which Integer.parseInt rejects with NumberFormatException.
        /// </summary>
        public virtual Integer getIntegerProperty(string @string)
        {
            string property = this.getProperty(@string);
            return Integer.valueOf(Integer.parseInt(property));
        }

        public virtual Integer getIntegerProperty(string @string, string defaultValue)
        {
            string property = this.getProperty(@string, defaultValue);
            return Integer.valueOf(Integer.parseInt(property));
        }

        public virtual bool getBooleanProperty(string value, string defaultValue)
        {
            // Boolean.valueOf is true only for "true" in any letter case; a missing value or
            // anything else, such as "yes", gives false.
            return Boolean.valueOf(this.getProperty(value, defaultValue)).booleanValue();
        }

        /// <summary>
        /// A missing key only logs a warning and falls back to defaultValue; a non-null result is
        /// trimmed, so a stored "  abc " comes back as "abc".
        /// </summary>
        public virtual string getProperty(string @string, string defaultValue)
        {
            if (this.properties == null)
            {
                PropertyHandler.LOG.warn("Properties are not initialized");
                return defaultValue;
            }
            if (!this.properties.containsKey(@string))
            {
                PropertyHandler.LOG.warn(new StringBuilder().append("Undefined property : ").append(@string).toString());
            }
            string text = this.properties.getProperty(@string, defaultValue);
            // Keys are compared in lower case, so "db.Password" is also kept out of the debug log.
            string a = java.lang.String.instancehelper_toLowerCase(@string);
            if (!a.Contains("password"))
            {
                PropertyHandler.LOG.debug(new StringBuilder().append("loading property ").append(@string).append(" DefaultValue : ").append(defaultValue).append(" value returned : ").append(text).toString());
            }
            if (text != null)
            {
                return java.lang.String.instancehelper_trim(text);
            }
            return text;
        }

        public virtual void setLog4jInitialized(bool log4jInitialized)
        {
            this.log4jInitialized = log4jInitialized;
        }

        public virtual void setProperty(string key, string value)
        {
            this.properties.setProperty(key, value);
        }

        public virtual Properties getProperties()
        {
            return this.properties;
        }

        public virtual void setProperties(Properties properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Collects rootKey.1, rootKey.2 and so on, stopping at the first gap: with keys a.1, a.2
        /// and a.4, only the first two values are returned.
        /// </summary>
        public virtual List getMatchingProperties(string rootKey)
        {
            int index = 1;
            ArrayList result = new ArrayList();
            while (true)
            {
                string key = new StringBuilder().append(rootKey).append(".").append(index).toString();
                // The raw lookup tests for presence, and the added value then comes through
                // getProperty, so it is trimmed.
                if (this.properties.getProperty(key) == null)
                {
                    return result;
                }
                result.add(this.getProperty(key));
                index++;
            }
        }

        /// <summary>
        /// A bare file name such as "app.properties" has no parent, so the parent of its absolute
        /// path, the working directory, is used instead.
        /// </summary>
        public static string parentPath(string propertyfile)
        {
            Path path = PropertyHandler.path(propertyfile);
            Path parent = path.getParent() ?? path.toAbsolutePath().getParent();
            // Backslashes become forward slashes; a backslash would otherwise act as an escape in
            // the replaceAll replacement that inserts this directory for %CONF%.
            return ((string)PropertyHandler.parentPathGenerator.apply(parent)).Replace("\\", "/");
        }

        /// <summary>
        /// The swapped generator applies only while task runs; the finally restores the previous
        /// one even if task throws.
        /// </summary>
        public static void withParentPathGenerator(Function generator, Runnable task)
        {
            Function function;
            function = PropertyHandler.parentPathGenerator;
            try
            {
                PropertyHandler.parentPathGenerator = generator;
                task.run();
            }
            finally
            {
                PropertyHandler.parentPathGenerator = function;
            }
        }

        public PropertyHandler(string propertyfile, string validationFile) : this(propertyfile, validationFile, (string)null)
        {
        }

        /// <summary>
        /// The config directory is derived from the property file's location, and both files are
        /// opened before the main constructor runs; inputStream gives null for a file that cannot
        /// be opened.
        /// </summary>
        public PropertyHandler(string propertyfile, string validationFile, string ignored) : this(PropertyHandler.parentPath(propertyfile), new InputStream[]
        {
            PropertyHandler.inputStream(propertyfile),
            PropertyHandler.inputStream(validationFile)
        })
        {
        }

        public PropertyHandler(string configDir, params InputStream[] inputStreams)
        {
            this.log4jInitialized = false;
            try
            {
                this.properties = new Properties();
                if (this.log4jInitialized)
                {
                    PropertyHandler.LOG.debug("Loading the default File");
                }
                // Defaults go in first, so any key from the given streams overrides the built-in
                // value.
                this.properties.load(IOUtils.getResourceAsStream("/connector-default.properties"));
                if (this.log4jInitialized && inputStreams.Length > 0)
                {
                    PropertyHandler.LOG.debug("Loading custom configuration...");
                }
                foreach (InputStream inStream in inputStreams)
                {
                    this.properties.load(inStream);
                }
                // Only entries whose value contains %CONF% are rewritten; put on an existing key
                // replaces the value without adding entries.
                StreamSupport.stream(this.properties.entrySet()).filter(new ConfPlaceholderFilter()).forEach(new ConfPlaceholderReplacer(this, configDir));
                // The shared instance is replaced here, before ConfigFactory is configured, so a
                // failure in the following steps still leaves this handler as the instance.
                PropertyHandler.instance = this;
                if (!this.log4jInitialized)
                {
                    // Hands over a copy with placeholders already resolved, so the draraTro
                    // configuration never shares this live Properties object.
                    PropertyHandler.loadDraraTroConfigToInitializeLogging(this.getPropertiesCopy());
                    this.log4jInitialized = true;
                }
                PropertyHandler.LOG.debug("Properties updated.....");
                if (PropertyHandler.LOG.isDebugEnabled())
                {
                    PropertyHandler.LOG.debug(new StringBuilder().append("Current folder is : ").append(new File(".").getCanonicalPath()).toString());
                    PropertyHandler.LOG.debug("Current properties are : ");
                    Iterator enumerator = this.properties.keySet().iterator();
                    while (enumerator.hasNext())
                    {
                        object key = enumerator.next();
                        // Any key whose lower-case form contains "password" is shown as asterisks
                        // instead of its value.
                        string shownValue = java.lang.String.instancehelper_toLowerCase((string)key).Contains("password") ? "********" : this.properties.getProperty((string)key);
                        PropertyHandler.LOG.debug(new StringBuilder().append(key).append(" = ").append(shownValue).toString());
                    }
                }
                PropertyHandler.LOG.debug("Log4j initialized.....");
            }
            catch (System.Exception ex)
            {
                // Every failure during loading is rethrown as IntegrationModuleException with the
                // original exception as its cause.
                throw new IntegrationModuleException(I18nHelper.getLabel("error.propertyfile"), ex);
            }
            finally
            {
                // All non-null streams are closed whether loading succeeded or not; a failed close
                // is only logged, so it cannot hide the original exception.
                foreach (InputStream inputStream in inputStreams)
                {
                    if (inputStream == null)
                    {
                        continue;
                    }
                    try
                    {
                        inputStream.close();
                    }
                    catch (IOException ex4)
                    {
                        PropertyHandler.LOG.warn(new StringBuilder().append("Failed closing inputstream: ").append(ex4.getMessage()).toString(), ex4);
                    }
                }
            }
        }

        /// <summary>
        /// A separate Properties filled with the current entries; later setProperty calls on this
        /// handler do not reach the copy.
        /// </summary>
        public virtual Properties getPropertiesCopy()
        {
            Properties properties = new Properties();
            properties.putAll(this.properties);
            return properties;
        }

        public virtual bool isLog4jInitialized()
        {
            return this.log4jInitialized;
        }

        private static void loadDraraTroConfigToInitializeLogging(Properties configuration)
        {
            // The file is removed when the JVM exits, not after this method returns.
            File file = File.createTempFile("tempConfig", ".properties");
            file.deleteOnExit();
            FileOutputStream output = new FileOutputStream(file);
            try
            {
                configuration.store(output, "configuration file in which the placeholders are processed");
            }
            finally
            {
                output.close();
            }
            // ConfigFactory reads the settings from the saved file path rather than from this
            // handler's Properties object.
            ConfigFactory.setConfigLocation(file.getAbsolutePath());
            // Reads the "bootstrap" property through the validator right after the location is
            // set; the returned value is discarded.
            ConfigFactory.getConfigValidator().getProperty("bootstrap");
        }

        public static Path path(string propertyfile)
        {
            // On Windows, leading slashes are stripped, so "/C:/conf/a.properties" becomes
            // "C:/conf/a.properties"; other systems keep the string unchanged.
            return Paths.get(OsUtils.isWindows() ? java.lang.String.instancehelper_replaceAll(propertyfile, "^/+", "") : propertyfile, new string[0]);
        }

        private static InputStream inputStream(string propertyfile)
        {
            try
            {
                // Warns and returns null when the file cannot be opened, instead of throwing.
                return Files.newInputStream(PropertyHandler.path(propertyfile), new OpenOption[0]);
            }
            catch (IOException ex3)
            {
                PropertyHandler.LOG.warn(ex3.getMessage(), ex3);
                return null;
            }
        }

        static PropertyHandler()
        {
            PropertyHandler.LOG = LoggerFactory.getLogger(typeof(PropertyHandler));
            PropertyHandler.instance = null;
            Function function = new PropertyHandler.AbsolutePathGenerator();
            PropertyHandler.parentPathGenerator = function;
        }

        /// <summary>
        /// Default parentPathGenerator; the object overload lets the untyped Function interface
        /// reach the typed apply.
        /// </summary>
        private sealed class AbsolutePathGenerator : global::java.lang.Object, Function
        {
            public string apply(Path path)
            {
                return path.toAbsolutePath().toString();
            }

            public object apply(object obj)
            {
                return this.apply((Path)obj);
            }
        }

        private sealed class ConfPlaceholderReplacer : global::java.lang.Object, Consumer
        {
            private readonly PropertyHandler handler;

            private readonly string configDir;

            internal ConfPlaceholderReplacer(PropertyHandler handler, string configDir)
            {
                this.handler = handler;
                this.configDir = configDir;
            }

            /// <summary>
            /// Writes back under the same key, replacing every %CONF% in the value with the config
            /// directory.
            /// </summary>
            public void accept(Map.Entry it)
            {
                this.handler.properties.put(it.getKey(), java.lang.String.instancehelper_replaceAll((string)it.getValue(), "%CONF%", this.configDir));
            }

            public void accept(object obj)
            {
                this.accept((Map.Entry)obj);
            }
        }

        private sealed class ConfPlaceholderFilter : global::java.lang.Object, Predicate
        {
            public bool test(Map.Entry it)
            {
                // Values are cast to string, since loaded Properties hold string values.
                return ((string)it.getValue()).Contains("%CONF%");
            }

            public bool test(object obj)
            {
                return this.test((Map.Entry)obj);
            }
        }

        /// <summary>
        /// Runs the stream constructor with a null config directory and two null streams.
        /// </summary>
        public PropertyHandler() : this((string)null, new InputStream[]
        {
            (InputStream)null,
            null
        })
        {
        }
    }
}
