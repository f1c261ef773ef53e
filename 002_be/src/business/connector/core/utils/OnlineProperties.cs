/*
 * Holds two string-keyed maps, one of general properties and one of XSD validation files stored as
 * raw bytes, plus a static loaded flag shared by every instance.
 */
using System;
using java.util;

namespace be.business.connector.core.utils
{
    public class OnlineProperties : java.lang.Object
    {
        /// <summary>
        /// This is a public field, so callers can replace it without setProperties; the constructor
        /// starts both maps empty rather than null.
        /// </summary>
        public Map properties;
        private Map xsdValidationFiles;
    private static bool loaded=false;
    public static bool isLoaded()
        {
            return loaded;
        }
        public virtual void setProperties(Map properties)
        {
            this.properties = properties;
        }
        public virtual void setXsdValidationFiles(Map xsdValidationFiles)
        {
            this.xsdValidationFiles = xsdValidationFiles;
        }
        public static void setLoaded(bool b)
        {
        loaded=b;
        }

        public OnlineProperties() {
          properties = new java.util.HashMap();
          xsdValidationFiles = new java.util.HashMap();
        }

        public virtual Map getProperties()
        {
            return properties;
        }

        public virtual Map getXsdValidationFiles()
        {
            return xsdValidationFiles;
        }

        /// <summary>
        /// Recreates the map if setXsdValidationFiles left it null; a duplicate key replaces the
        /// earlier bytes, as HashMap.put does.
        /// </summary>
        public virtual void addXsdValidationFiles(String key, byte[] xsdValidationFile)
        {
            if (xsdValidationFiles == null)
            {
                xsdValidationFiles = new java.util.HashMap();
            }
            xsdValidationFiles.put(key, xsdValidationFile);
        }

    }

}
