/*
 * Writes message bytes to timestamped .xml files in a directory named by a configuration property,
 * and reads the operation name from a SOAP message. init sets the static directory path on the
 * shared instance. The byte-array dump copies its data into a buffer and passes it to the stream
 * dump, which writes only when the path names an existing directory and the name is not blank. I/O
 * errors while writing are logged rather than rethrown.
 */
using System;
using IKVM.Runtime;
using org.apache.commons.lang3;
using org.slf4j;
using org.w3c.dom;
using javax.xml.ws.handler.soap;

namespace be.business.connector.core.utils
{
    public class MessageDumper : java.lang.Object
    {
        private static Logger LOG = LoggerFactory.getLogger(ClassLiteral < MessageDumper > .Value);

        public const String IN = "IN";
        public const String OUT = "OUT";
        private static readonly java.text.SimpleDateFormat sdf = new java.text.SimpleDateFormat("yyyy_MM_dd_HHmmss");

        private static MessageDumper instance = null;

        /// <summary>
        /// Static and empty by default, so dumping stays off until init finds the property.
        /// </summary>
        private static String path = "";

        public const String MESSAGE_DUMPER_DIRECTORY = "messageDumper.directory";

        private MessageDumper()
        {
        }

        public static MessageDumper getInstance()
        {
            if (instance == null)
            {
                instance = new MessageDumper();
            }
            return instance;
        }

        public virtual void init(PropertyHandler propertyHandler)
        {
            // If the property is absent, the previous path stays in place.
            if (propertyHandler.hasProperty(MESSAGE_DUMPER_DIRECTORY))
            {
                path = propertyHandler.getProperty(MESSAGE_DUMPER_DIRECTORY);
            }
        }

        public virtual void dump(java.io.ByteArrayOutputStream bos, String name, String way)
        {
            try
            {
                if (path != null && !path.Equals(""))
                {
                    java.io.File fileDumpDir = new java.io.File(path);
                    // The directory is checked on every call, so creating or removing it takes
                    // effect without another init.
                    if (fileDumpDir.exists() && fileDumpDir.isDirectory())
                    {
                        if (org.apache.commons.lang3.StringUtils.isNotBlank((java.lang.CharSequence)name))
                        {
                            // The same name, direction and millisecond give the same file, and the
                            // later write replaces the earlier one.
                            java.io.FileOutputStream fos = new java.io.FileOutputStream(generateFileName(name, way));

                            bos.writeTo(fos);

                            fos.close();
                        }
                    }
                }
            }
            catch (java.io.FileNotFoundException e)
            {
                LOG.error("dump error", e);
            }
            catch (java.io.IOException e)
            {
                LOG.error("dump error", e);
            }
        }

        public virtual void dump(byte[] data, String name, String way)
        {
            try
            {
                java.io.ByteArrayInputStream bis = new java.io.ByteArrayInputStream(data);

                java.io.ByteArrayOutputStream bos = new java.io.ByteArrayOutputStream();
                byte[] buff = new byte[1024];
                while (true)
                {
                    int n = bis.read(buff);

                    // read returns -1 once the input is used up, which ends the copy; an empty
                    // array yields an empty buffer and so an empty file.
                    if (n <= 0) break;

                    bos.write(buff, 0, n);

                }

                dump(bos, name, way);

                bis.close();
                bos.close();
            }
            catch (java.io.FileNotFoundException e)
            {
                LOG.error("dump error", e);
            }
            catch (java.io.IOException e)
            {
                LOG.error("dump error", e);
            }
        }

        private java.io.File generateFileName(String name, String way)
        {
            String inOutString;
            // The match ignores case, so "in" counts as incoming; any other value, null included,
            // is outgoing. Example: name "getData" with way "in" gives getData-IN-<milliseconds
            // since epoch>.xml in the dump directory.
            if (IN.Equals(way, StringComparison.OrdinalIgnoreCase))
            {
                inOutString = "-IN-";
            }
            else
            {
                inOutString = "-OUT-";
            }


            return new java.io.File(path, name + inOutString + (new java.util.Date().getTime()) + ".xml");
        }

        public virtual bool isDumpEnabled()
        {
            if (path != null && !path.Equals(""))
            {
                java.io.File fileDumpDir = new java.io.File(path);
                if (fileDumpDir.exists() && fileDumpDir.isDirectory())
                {
                    return true;
                }
            }
            return false;
        }

        public static String getOperationName(SOAPMessageContext context)
        {
            try
            {
                // If the body's first child is a whitespace text node, the name is null; any
                // failure along the chain, such as a missing body, becomes a RuntimeException.
                return context.getMessage().getSOAPBody().getFirstChild().getLocalName();
            }

            catch (Exception e)
            {
                throw new java.lang.RuntimeException("Error while trying to get wsdl operation name", e);
            }
        }
    }

}
