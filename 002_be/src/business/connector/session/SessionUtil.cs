/*
 * Turns a caller's Properties into a draraTro session. The entry points write the properties to a
 * temporary file and point ConfigFactory at it. They then take the shared Session manager, unload
 * whatever it held, and create or load a session. createSession sets INSS and password if given,
 * then dispatches by SessionType to the eID, fallback or mandate path. Each role password falls
 * back to another property when blank. createSAMLToken rebuilds a holder-of-key token from XML,
 * and that token can then be given to loadExistingSession.
 */
using System;
using java.io;
using java.util;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.beid;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.session;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.service.sts.security.impl;
using org.apache.commons.lang3;
using org.slf4j;
using org.w3c.dom;

namespace be.business.connector.session
{
    /// <summary>
    /// Static helper that prepares a Properties object for the draraTro session framework and opens,
    /// reloads or builds sessions and tokens from it. Every public entry point mutates the caller's
    /// Properties, so callers should pass a copy if they need the original unchanged.
    /// </summary>
    public class SessionUtil
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(SessionUtil));
        /// <summary>
        /// Prefix of numbered keys (".1", ".2", …) that the mandate path copies onto the plain
        /// samlattribute keys before the session is created.
        /// </summary>
        public const string SESSIONMANAGER_SAMLATTRIBUTE_MANDATE = "sessionmanager.samlattribute.mandate";
        public const string SESSIONMANAGER_SAMLATTRIBUTEDESIGNATOR_MANDATE = "sessionmanager.samlattributedesignator.mandate";
        public const string SESSIONMANAGER_SAMLATTRIBUTE = "sessionmanager.samlattribute";
        public const string SESSIONMANAGER_SAMLATTRIBUTEDESIGNATOR = "sessionmanager.samlattributedesignator";
        /// <summary>
        /// Fallback for the role-specific passwords below whenever one of those is blank.
        /// </summary>
        public const string SYSTEM_KEYSTORE_PASSWORD = "KEYSTORE_PASSWORD";
        public const string USER_PASSWORD = "user.password";
        public const string USER_INSS = "user.inss";
        /// <summary>
        /// Keystore path; whether it is blank decides which password createSAMLToken hands to the
        /// credential.
        /// </summary>
        public const string SYSTEM_KEYSTORE_FILE = "sessionmanager.holderofkey.keystore";
        public const string AUTHENTICATION_ALIAS = "authentication";
        public const string HOLDER_OF_KEY_PASSWORD = "holder.of.key.password";
        public const string ENCRYPTION_PASSWORD = "encryption.password";
        public const string IDENTIFICATION_PASSWORD = "identification.password";

        // Create a new session with the supplied INSS and password
        public static SessionItem createNewSession(Properties configuration)
        {
            // Overwrites user.inss with the "user" property or the eID national number, so a value
            // createSession stored under user.inss is replaced here.
            configuration.setProperty(USER_INSS, retrieveUserInss(configuration));
            string passwordsystemKeystore = configuration.getProperty(SYSTEM_KEYSTORE_PASSWORD);
            string passwordIdentification = configuration.getProperty(HOLDER_OF_KEY_PASSWORD);
            string passwordEncryption = configuration.getProperty(ENCRYPTION_PASSWORD);
            LOG.info("Creating a new session");
            // Must run after user.inss is set, because this call writes the properties out for the
            // session framework to read.
            SessionManager sessionManager = initDraraTroSessionManager(configuration);

            // isNotBlank treats null, empty and whitespace-only as blank, so a missing
            // holder-of-key or encryption password becomes KEYSTORE_PASSWORD; if that is missing
            // too, null is passed on.
            SessionItem result =
                sessionManager.createSession(StringUtils.isNotBlank(passwordIdentification) ? passwordIdentification : passwordsystemKeystore,
                                             StringUtils.isNotBlank(passwordEncryption) ? passwordEncryption : passwordsystemKeystore);
            LOG.info("new session created");
            return result;
        }

        public static SessionItem createNewFallbackSession(Properties configuration)
        {
            // Here user.inss is not refreshed, so it keeps whatever the configuration or
            // createSession put there.
            string passwordsystemKeystore = configuration.getProperty(SYSTEM_KEYSTORE_PASSWORD);
            string passwordForUser = configuration.getProperty(USER_PASSWORD);
            string passwordForIdentification = configuration.getProperty(IDENTIFICATION_PASSWORD);
            string passwordHolderOfKey = configuration.getProperty(HOLDER_OF_KEY_PASSWORD);
            string passwordEncryption = configuration.getProperty(ENCRYPTION_PASSWORD);
            // Create a new session
            LOG.info("Creating a new fallback session");
            SessionManager sessionManager = initDraraTroSessionManager(configuration);

            // Unlike the other two slots, identification falls back to user.password rather than
            // the keystore password; with only user.password and KEYSTORE_PASSWORD set, the call
            // gets (user.password, KEYSTORE_PASSWORD, KEYSTORE_PASSWORD).
            SessionItem result =
                sessionManager.createFallbackSession(StringUtils.isNotBlank(passwordForIdentification) ? passwordForIdentification : passwordForUser,
                                                     StringUtils.isNotBlank(passwordHolderOfKey) ? passwordHolderOfKey : passwordsystemKeystore,
                                                     StringUtils.isNotBlank(passwordEncryption) ? passwordEncryption : passwordsystemKeystore);
            LOG.info("New fallback session created");
            return result;
        }

        // Create a new session with the supplied INSS and password
        public static SessionItem createNewMandateSession(Properties configuration)
        {
            configuration.setProperty(USER_INSS, retrieveUserInss(configuration));
            LOG.info("Creating a new mandated session");
            // Clears the plain numbered attribute keys first so none outlive the mandate set; with
            // plain .1 to .3 and mandate .1 to .2, only the two mandate values remain. Each loop
            // stops at the first missing index, so numbering must run unbroken from 1.
            int i = 1;
            while (configuration.containsKey("sessionmanager.samlattribute." + i))
            {
                configuration.remove("sessionmanager.samlattribute." + i);
                i++;
            }
            i = 1;
            while (configuration.containsKey("sessionmanager.samlattributedesignator." + i))
            {
                configuration.remove("sessionmanager.samlattributedesignator." + i);
                i++;
            }
            i = 1;
            // Copies mandate.N onto samlattribute.N; the mandate keys stay in the properties.
            while (configuration.containsKey("sessionmanager.samlattribute.mandate." + i))
            {
                string samlAttribute = configuration.getProperty("sessionmanager.samlattribute.mandate." + i);
                configuration.setProperty("sessionmanager.samlattribute." + i, samlAttribute);
                LOG.info("using samlAttribute: " + samlAttribute);
                i++;
            }
            i = 1;
            while (configuration.containsKey("sessionmanager.samlattributedesignator.mandate." + i))
            {
                string samlAttributeDesignator = configuration.getProperty("sessionmanager.samlattributedesignator.mandate." + i);
                configuration.setProperty("sessionmanager.samlattributedesignator." + i, samlAttributeDesignator);
                LOG.info("using samlAttributeDesignator: " + samlAttributeDesignator);
                i++;
            }
            string passwordsystemKeystore = configuration.getProperty(SYSTEM_KEYSTORE_PASSWORD);
            string passwordIdentification = configuration.getProperty(HOLDER_OF_KEY_PASSWORD);
            string passwordEncryption = configuration.getProperty(ENCRYPTION_PASSWORD);
            // The remapped attributes are written out inside this call, so the remapping must come
            // before it.
            SessionManager sessionManager = initDraraTroSessionManager(configuration);

            SessionItem result =
                sessionManager.createSession(StringUtils.isNotBlank(passwordIdentification) ? passwordIdentification : passwordsystemKeystore,
                                             StringUtils.isNotBlank(passwordEncryption) ? passwordEncryption : passwordsystemKeystore);
            LOG.info("New fallback session created");
            return result;
        }

        /// <summary>
        /// A non-blank "user" property is returned unchanged as the INSS; otherwise the national
        /// number comes from the identity that BeIDFactory reads.
        /// </summary>
        private static string retrieveUserInss(Properties configuration)
        {
            LOG.debug("retrieving user INSS for session creation");
            string username = configuration.getProperty("user");
            string userInss;
            if (StringUtils.isNotBlank(username))
            {
                LOG.debug("retrieving user INSS for session creation");
                userInss = configuration.getProperty("user");
            }
            else
            {
                LOG.debug("retrieving user INSS for session creation");
                var beIDInfo = BeIDFactory.getBeIDInfo("test", false);
                userInss = beIDInfo.getIdentity().getNationalNumber();
            }
            LOG.debug(String.Format("user INSS successfully retrieved: {0}", userInss));
            return userInss;
        }

        // Initiate the draraTro SessionService for JAVA
        private static SessionManager initDraraTroSessionManager(Properties configuration)
        {
            // The config file must be in place before the manager is fetched and used, so that it
            // works from these properties.
            loadDraraTroConfig(configuration);
            SessionManager sessionManager = Session.getInstance();
            // Session.getInstance returns a shared manager, so this discards any session an
            // earlier call created or loaded.
            sessionManager.unloadSession();
            return sessionManager;
        }

        // *****GET A LOADED SESSION USING A SAML TOKEN* *****
        public static SAMLToken loadExistingSession(Properties configuration, SAMLToken samlToken, bool performValidation)
        {
            string passwordsystemKeystore = configuration.getProperty(SYSTEM_KEYSTORE_PASSWORD);
            string passwordIdentification = configuration.getProperty(HOLDER_OF_KEY_PASSWORD);
            string passwordEncryption = configuration.getProperty(ENCRYPTION_PASSWORD);
            // get the session for the SAML token
            LOG.info(String.Format("Loading session [{0}] from cache", samlToken.getAssertionID()));
            SessionManager sessionmanager = initDraraTroSessionManager(configuration);
            // Password choice matches createNewSession: holder-of-key, then encryption, each
            // falling back to KEYSTORE_PASSWORD.
            sessionmanager.loadSession(samlToken,
                                       StringUtils.isNotBlank(passwordIdentification) ? passwordIdentification : passwordsystemKeystore,
                                       StringUtils.isNotBlank(passwordEncryption) ? passwordEncryption : passwordsystemKeystore);
            // Checked only when asked; the two-argument overload always asks. The message names
            // the "session" system property, not the token.
            if (performValidation && !sessionmanager.hasValidSession())
            {
                throw new java.lang.IllegalArgumentException("Invalid session loaded from " + java.lang.System.getProperty("session"));
            }
            LOG.info(String.Format("Session [{0}] loaded from cache", samlToken.getAssertionID()));
            // The same token comes back; the lasting effect is the session now held by the shared
            // manager.
            return samlToken;
        }

        // Load the correct connector configuration file and make it available through the draraTro JAVA framework
        private static void loadDraraTroConfig(Properties configuration)
        {
            // A new temp file is made on every call and removed when the JVM exits, so repeated
            // calls leave several files until then.
            File outputFile = File.createTempFile("tempConfig", ".properties");
            outputFile.deleteOnExit();
            FileOutputStream outputStream = new FileOutputStream(outputFile);
            try
            {
                // The string is only the header comment that Properties.store writes at the top of
                // the file.
                configuration.store(outputStream, "configuration file in which the placeholders are processed");
            }
            finally
            {
                // Closed in finally so the stream is released even if store throws; ConfigFactory
                // is then not repointed.
                outputStream.close();
            }

            // Repointed on every call, so the configuration from the most recent call is the one
            // in effect.
            ConfigFactory.setConfigLocation(outputFile.getAbsolutePath());
        }

        // Automatically initializes the right session
        // based on the SessionType supplied as parameter
        // and the consumer provided credentials
        // in the form of the user INSS and password
        public static SessionItem createSession(SessionType sessionType, Properties configuration, string inss, string password)
        {
            // Blank arguments leave any existing user.inss or user.password in the properties
            // untouched.
            if (StringUtils.isNotBlank(inss))
            {
                configuration.put(USER_INSS, inss);
            }
            if (StringUtils.isNotBlank(password))
            {
                configuration.put(USER_PASSWORD, password);
            }
            // Each branch returns the new session; the eID and mandate paths then replace
            // user.inss as described above.
            if (sessionType == SessionType.EID_SESSION)
            {
                return createNewSession(configuration);
            }
            if (sessionType == SessionType.FALLBACK_SESSION)
            {
                return createNewFallbackSession(configuration);
            }
            if (sessionType == SessionType.MANDATE_SESSION)
            {
                return createNewMandateSession(configuration);
            }
            // Reached only for a null session type; every kind is handled above.
            throw new java.lang.IllegalArgumentException("Unsupported sessionType " + sessionType);
        }

        /// <summary>
        /// Same as the three-argument form with validation on.
        /// </summary>
        public static SAMLToken loadExistingSession(Properties configuration, SAMLToken samlToken)
        {
            return loadExistingSession(configuration, samlToken, true);
        }

        // read an xml into an Element
        public static SAMLToken createSAMLToken(Properties configuration, string samlTokenString)
        {
            // Needs no session manager: it only writes the config and builds the credential.
            string keystorefile = configuration.getProperty(SYSTEM_KEYSTORE_FILE);
            string passwordIdentification = configuration.getProperty(SYSTEM_KEYSTORE_PASSWORD);
            string keypassword = configuration.getProperty(HOLDER_OF_KEY_PASSWORD);
            loadDraraTroConfig(configuration);
            Element element = SAML10Converter.toElement(samlTokenString);
            // With a non-blank keystore path, KEYSTORE_PASSWORD opens both the store and the key.
            // With a blank path, holder.of.key.password is used for both.
            KeyStoreCredential credentials = new KeyStoreCredential(keystorefile,
                                                                    StringUtils.isNotBlank(keystorefile) ? passwordIdentification : keypassword,
                                                                    AUTHENTICATION_ALIAS,
                                                                    StringUtils.isNotBlank(keystorefile) ? passwordIdentification : keypassword);

            // The token carries the parsed assertion and the key under alias "authentication"; it
            // can be passed to loadExistingSession.
            return new SAMLHolderOfKeyToken(element, credentials);
        }
    }
}
