/*
 * Keeps one lazily created OnlineProperties and one PropertyHandler, and merges the former's
 * properties into the latter on request. reloadProperties reads the handler's Properties, overlays
 * the online entries, writes the result back through setProperties, and logs each stage at debug
 * level. It does nothing until getInstance has created the OnlineProperties. The xsdSet flag is
 * only stored here for other callers to read.
 */
using System;
using org.slf4j;
using java.util;
using IKVM.Runtime;

namespace be.business.connector.core.utils
{
    public class OnlinePropertiesHolder : java.lang.Object
    {
        private static Logger LOG = LoggerFactory.getLogger(ClassLiteral < OnlinePropertiesHolder > .Value);

        private static OnlineProperties onlineProperties;
        private static bool xsdSet = false;
        private static PropertyHandler propertyHandler;

        private OnlinePropertiesHolder()
        {
        }

        public static OnlineProperties getInstance()
        {
            if (onlineProperties == null)
            {
                onlineProperties = new OnlineProperties();
            }
            return onlineProperties;
        }
        public static void setXsdSet(bool isXsdSet)
        {
          xsdSet=isXsdSet;
        }
    public static void reloadProperties()
        {
            if (onlineProperties != null)
            {
                java.util.Properties systemProperties = getPropertyHandler().getProperties();
                // putAll replaces existing mappings, so online values overwrite entries that have
                // the same key; Properties is a Hashtable, hence the cast. A null or empty online
                // map leaves the system properties as they were.
                if (onlineProperties.getProperties() != null && !onlineProperties.getProperties().isEmpty())
                {
                    ((java.util.Hashtable)systemProperties).putAll(onlineProperties.getProperties());
                }
                log("After Reloading online properties: ", onlineProperties.getProperties());
                log("After Reloading online system properties: ", systemProperties);
                getPropertyHandler().setProperties(systemProperties);
                log("After setting the system properties: ", getPropertyHandler().getProperties());
            }
        }

        public static PropertyHandler getPropertyHandler()
        {
            if (propertyHandler == null)
            {
                propertyHandler = PropertyHandler.getInstance();
            }
            return propertyHandler;
        }

        private static void log(String message, Map properties)
        {
            LOG.debug("**************************************************");
            LOG.debug("***********" + message + "**********");
            LOG.debug("**************************************************");
            if (properties != null && !properties.keySet().isEmpty())
            {
                Iterator it = properties.keySet().iterator();
                while (it.hasNext())
                {
                    // Keys and values are cast to String, so a map holding other types throws at
                    // this cast.
                    String key = (String)it.next();
                    LOG.debug(key + " " + (String)properties.get(key));
                }
            }

        }

        private static void log(String message, Properties properties)
        {
            LOG.debug("**************************************************");
            LOG.debug("***********" + message + "**********");
            LOG.debug("**************************************************");
            // stringPropertyNames lists only entries whose key and value are both strings,
            // inherited defaults included, so other entries are skipped without notice.
            Iterator it = properties.stringPropertyNames().iterator();
            while (it.hasNext())
            {
                String key = (String)it.next();
                LOG.debug(key + " " + properties.getProperty(key));
            }

        }

    public static bool isXsdSet()
        {
          return xsdSet;
        }
    }

}
