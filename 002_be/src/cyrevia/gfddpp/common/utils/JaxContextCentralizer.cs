/*
 * Caches one JAXB context per class in a lazily created singleton and uses it to turn XML bytes or
 * strings into objects and objects into formatted XML. getContext builds and stores a context on
 * first request under the instance lock, and the unmarshaller and marshaller helpers draw on it.
 * Classes annotated with XmlRootElement are read and written directly. Other classes are read
 * through a StAX reader from a factory with DTDs and external entities turned off, and written
 * through the static JAXB helper. JAXB and stream failures are rethrown as RecipeException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using be.recipe.common.exceptions;
using java.io;
using java.util;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.stream;

namespace be.cyrevia.gfddpp.common.utils
{
    public class JaxContextCentralizer
    {
        /// <summary>
        /// Created by the first getInstance call and kept afterward, since nothing resets it.
        /// </summary>
        private static JaxContextCentralizer _instance = null;


        /// <summary>
        /// Maps each java.lang.Class to its JAXBContext and is read and filled only inside
        /// getContext.
        /// </summary>
        private Map _contextStore;

        /// <summary>
        /// Shared by every toObject call for classes without XmlRootElement.
        /// </summary>
        private XMLInputFactory _xmlInputFactory;


        /// <summary>
        /// Builds and caches the context for clazz ahead of use and discards the returned context;
        /// a RecipeException is rewrapped with the same message.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addContext(java.lang.Class clazz)
        {
            JAXBContext context;
            try
            {
                context = this.getContext(clazz);
            }
            catch (RecipeException e)
            {
                throw new RecipeException(e.getMessage(), e);
            }
        }

        public static JaxContextCentralizer getInstance()
        {
            if (_instance == null)
            {
                _instance = new JaxContextCentralizer();
            }
            return _instance;
        }

        private JaxContextCentralizer()
        {
            _xmlInputFactory = XMLInputFactory.newInstance();
            _xmlInputFactory.setProperty(XMLInputFactory.SUPPORT_DTD, java.lang.Boolean.FALSE);
            _xmlInputFactory.setProperty(XMLInputFactory.IS_SUPPORTING_EXTERNAL_ENTITIES, java.lang.Boolean.FALSE);
            if (_contextStore == null)
            {
                _contextStore = new HashMap();
            }
        }

        /// <summary>
        /// Synchronized on the instance, so the containsKey check and the put happen together and a
        /// class gets at most one stored context.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public JAXBContext getContext(java.lang.Class clazz)
        {
            if (!_contextStore.containsKey(clazz))
            {
                try
                {
                    _contextStore.put(clazz, JAXBContext.newInstance(new java.lang.Class[] { clazz }));
                }
                catch (JAXBException ex)
                {
                    var message = processExceptionMessage(ex);
                    throw new RecipeException(message, ex);
                }

            }

            return (JAXBContext)_contextStore.get(clazz);
        }

        /// <summary>
        /// When JAXB wraps another error, prefers that linked exception's message; otherwise uses
        /// the localized message.
        /// </summary>
        private string processExceptionMessage(JAXBException e)
        {
            return (e.getLinkedException() != null) ? e.getLinkedException().Message : e.getLocalizedMessage();
        }

        public virtual object toObject(java.lang.Class clazz, byte[] data)
        {
            try
            {
                InputStream stream = new ByteArrayInputStream(data);
                if (clazz.getAnnotation(typeof(XmlRootElement)) != null)
                {
                    return this.getUnmarshaller(clazz).unmarshal(stream);
                }
                else
                {
                    try
                    {
                        // Without a root annotation the target type is passed explicitly, and
                        // getValue unwraps the returned JAXBElement; the bytes are read as UTF-8.
                        return this.getUnmarshaller(clazz).unmarshal(_xmlInputFactory.createXMLStreamReader(stream, "UTF-8"), clazz).getValue();
                    }
                    catch (XMLStreamException ex)
                    {
                        throw new RecipeException(ex.getMessage(), ex);
                    }
                }
            }
            catch (JAXBException ex)
            {
                String message = this.processExceptionMessage(ex);
                throw new RecipeException(message, ex);
            }
        }

        public virtual Unmarshaller getUnmarshaller(java.lang.Class clazz)
        {
            try
            {
                return this.getContext(clazz).createUnmarshaller();
            }
            catch (JAXBException ex)
            {
                // Wraps with the raw message, unlike getContext, which prefers the linked
                // exception's message.
                throw new RecipeException(ex.getMessage(), ex);
            }
        }

        public virtual Marshaller getMarshaller(java.lang.Class clazz)
        {
            try
            {
                return this.getContext(clazz).createMarshaller();
            }
            catch (JAXBException ex)
            {
                throw new RecipeException(ex.getMessage(), ex);
            }
        }

        public virtual object toObject(java.lang.Class clazz, String data)
        {
            // Encodes as UTF-8, matching the encoding the non-root path passes to the stream
            // reader.
            return this.toObject(clazz, Encoding.UTF8.GetBytes(data));
        }

        public virtual string toXml(java.lang.Class clazz, object obj)
        {
            StringWriter sw = new StringWriter();
            Marshaller marshaller = this.getMarshaller(clazz);
            try
            {
                marshaller.setProperty("jaxb.formatted.output", java.lang.Boolean.TRUE);
                if (clazz.getAnnotation(typeof(XmlRootElement)) != null)
                {
                    marshaller.marshal(obj, sw);
                }
                else
                {
                    // The static helper does not use the marshaller prepared above, so the
                    // formatting property set on it does not reach this path.
                    JAXB.marshal(obj, sw);
                }
            }
            catch (JAXBException ex)
            {
                throw new RecipeException(ex.getMessage(), ex);
            }
            return sw.toString();
        }
    }
}
