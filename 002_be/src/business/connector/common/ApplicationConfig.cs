using System;
using System.Text;
using org.slf4j;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.session;

namespace be.business.connector.common
{
    /// <summary>
    /// This class is the entry point for the usage of the business connector.
    /// It is a singleton class and it provides the singleton objects PropertyHandler and EncryptionUtils.
    /// The initialize method can be called more than once.
    /// </summary>
    public class ApplicationConfig
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(ApplicationConfig));
        private static ApplicationConfig instance = null;

        /// <summary>
        /// Return ApplicationConfig instance.
        /// </summary>
        /// <returns></returns>
        public static ApplicationConfig getInstance()
        {
            if (instance == null)
            {
                instance = new ApplicationConfig();
            }
            return instance;
        }

        /// <summary>
        /// Passes only once both PropertyHandler and EncryptionUtils report an instance; otherwise
        /// it throws IntegrationModuleException with a localized message.
        /// </summary>
        public virtual void assertInitialized()
        {
            if ((PropertyHandler.getInstance() == null) || (EncryptionUtils.getInstance() == null))
            {
                String exceptionMessage = I18nHelper.getLabel("error.system.not.initialized");
                throw new IntegrationModuleException(exceptionMessage);
            }
        }

        private ApplicationConfig()
        {
        }

        public virtual void initialize(String propertyfile, String validationFile)
        {
            // A null URL configuration is passed on to the PropertyHandler constructor.
            this.initialize(propertyfile, validationFile, null);
            return;
        }

        public virtual void initialize(String propertyfile, String vslidationFile, String urlConf)
        {
            this.initialize(new PropertyHandler(propertyfile, vslidationFile, urlConf));
            LOG.info(new StringBuilder().Append("Initialized applicationConfig for propertyFile [").Append(propertyfile).Append("], validationFile [").Append(vslidationFile).Append("] and urlConfig [").Append(urlConf).Append("].").ToString());
            return;
        }

        public virtual void initialize(PropertyHandler props)
        {
            var logApplicationConfig = LOG;
            logApplicationConfig.info("Initializing applicationConfig.");
            // Points the thread context class loader at the loader of this type, so Java lookups
            // that use it on this thread resolve against this assembly.
            java.lang.Thread.currentThread().setContextClassLoader(ikvm.runtime.Util.getClassFromObject(this).getClassLoader());
            // Sets the SOAP 1.1 SAAJ factory implementation as a process-wide system property.
            java.lang.System.setProperty("javax.xml.soap.SOAPFactory", "com.sun.xml.messaging.saaj.soap.ver1_1.SOAPFactory1_1Impl");
            // Has to run before the EncryptionUtils step, which reads
            // PropertyHandler.getInstance().
            this.initPropertyHandlerSingleton(props);
            this.initEncryptionUtilsSingleton();
            logApplicationConfig.info("Application config successfully initialized.");
            return;
        }

        /// <exception cref="IntegrationModuleException"></exception>
        private PropertyHandler initPropertyHandlerSingleton(PropertyHandler props)
        {
            // Only hands the handler to MessageDumper; the same handler is returned unchanged.
            MessageDumper.getInstance().init(props);
            return props;
        }

        private void initEncryptionUtilsSingleton()
        {
            // The new object is not stored here; the code below reaches it through
            // EncryptionUtils.getInstance().
            new EncryptionUtils(PropertyHandler.getInstance());
        }

        public virtual void assertValidSession()
        {
            // Validates the session currently held by the draraTro Session singleton; the rules
            // themselves live in SessionValidator.
            SessionValidator.assertValidSession(be.draratro.technicalconnector.session.Session.getInstance().getSession());
            return;
        }

        public virtual void assertValidPharmacySession()
        {
            SessionValidator.assertValidPharmacySession(be.draratro.technicalconnector.session.Session.getInstance().getSession());
        }

        public virtual void assertValidHospitalPharmacySession()
        {
            SessionValidator.assertValidHospitalPharmacySession(Session.getInstance().getSession());
            return;

        }

        /// <summary>
        /// Requires initialize to have run first. Path, directory and identifier are logged; the
        /// password is not.
        /// </summary>
        public virtual void setSystemKeystoreProperties(String systemKeystorePassword, String systemKeystorePath, String systemKeystoreDirectory, String systemKeystoreNIHIIPHARMACYCBE)
        {
            assertInitialized();
            LOG.info(new StringBuilder().Append("Setting key store : path ").Append(systemKeystorePath).Append(" directory : ").Append(systemKeystoreDirectory).Append(" Nihii : ").Append(systemKeystoreNIHIIPHARMACYCBE).ToString());

            EncryptionUtils.getInstance().setSystemKeystorePassword(systemKeystorePassword);
            EncryptionUtils.getInstance().setSystemKeystorePath(systemKeystorePath);
            EncryptionUtils.getInstance().setSystemKeystoreDirectory(systemKeystoreDirectory);
            EncryptionUtils.getInstance().setSystemKeystoreRiziv(systemKeystoreNIHIIPHARMACYCBE);
            LOG.info("Setting key store - completed");
        }

        /// <summary>
        /// Same steps as setSystemKeystoreProperties, applied to the Old keystore settings and
        /// without logging.
        /// </summary>
        public virtual void setOldSystemKeystoreProperties(String systemKeystorePassword, String systemKeystorePath, String systemKeystoreDirectory, String systemKeystoreNIHIIPHARMACYCBE)
        {
            assertInitialized();
            EncryptionUtils.getInstance().setOldSystemKeystorePassword(systemKeystorePassword);
            EncryptionUtils.getInstance().setOldSystemKeystorePath(systemKeystorePath);
            EncryptionUtils.getInstance().setOldSystemKeystoreDirectory(systemKeystoreDirectory);
            EncryptionUtils.getInstance().setOldSystemKeystoreRiziv(systemKeystoreNIHIIPHARMACYCBE);
        }

        public virtual void initialize()
        {
            // Without a property file or a validation file only the built-in defaults are loaded.
            this.initialize(new PropertyHandler((String)null));
            return;
        }

        /// <summary>
        /// set runtime the property specified. If "key" already exists it will conserve the same order into the propertyFile (when stored to file), otherwhise
        /// it will be added at the end of the file. the value will be encrypted when is written on file.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public virtual void setProperty(String key, String value)
        {
            PropertyHandler.getInstance().setProperty(key, value);
            return;
        }

        /// <summary>
        /// set System property. It isn't stored.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public virtual void setSystemProperty(String key, String value)
        {
            // Affects the whole process and is not persisted; the value is written to the info
            // log.
            java.lang.System.setProperty(key, value);
            LOG.info(new StringBuilder().Append("System property: ").Append(key).Append(" is set with value: ").Append(value).ToString());
        }

        /// <exception cref="IntegrationModuleException"></exception>
        private PropertyHandler initPropertyHandlerSingleton(String propertyfile, String vslidationFile, String urlConf)
        {
            PropertyHandler props = new PropertyHandler(propertyfile, vslidationFile, urlConf);
            MessageDumper.getInstance().init(props);
            return props;
        }
    }

}
