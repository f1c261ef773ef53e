/*
 * Converts between XML bytes or strings and objects with JAXB, reading into one class (X) and
 * writing from another (Y). On the outbound path, toXMLByteArray marshals, dumps, optionally
 * validates and logs the payload. On the inbound path, toObject optionally validates and logs,
 * then unmarshals and dumps; unsealWithSymmKey first decrypts with a symmetric key and then
 * follows the same path. Whether validation and payload logging run is read from PropertyHandler
 * on each call. A static flag shared by every instance can also switch off validation for the
 * duration of a task.
 */
using be.business.connector.core.exceptions;
using ikvm.extensions;
using IKVM.Attributes;
using java.io;
using java.lang;
using javax.xml.bind;
using javax.xml.validation;
using java.util;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Each instance holds its own unmarshaller for X and marshaller for Y, so one helper can read
	/// one message type while writing another.
	/// </summary>
	[Signature("<X:Ljava/lang/Object;Y:Ljava/lang/Object;>Ljava/lang/Object;")]
	public class MarshallerHelper : global::java.lang.Object
	{
		private org.slf4j.Logger logger = org.slf4j.LoggerFactory.getLogger(global::IKVM.Runtime.ClassLiteral<MarshallerHelper>.Value);

		/// <summary>
		/// The flag is static, so withoutXSDValidation turns validation off for all instances at
		/// once, not just one.
		/// </summary>
		private static bool allowXSDValidation = true;

		private Unmarshaller unmarshaller;

		private Marshaller marshaller;

		[Signature("(Ljava/lang/Class<TX;>;Ljava/lang/Class<TY;>;)V")]
		public MarshallerHelper(global::java.lang.Class unmarshallClass, global::java.lang.Class marshallClass)
		{
			try
			{
				// The two classes get separate JAXBContexts, so each side only knows the class it
				// was given.
				unmarshaller = JAXBContext.newInstance(new global::java.lang.Class[1] { unmarshallClass }).createUnmarshaller();
				marshaller = JAXBContext.newInstance(new global::java.lang.Class[1] { marshallClass }).createMarshaller();
				// This makes marshalled output indented, which affects the bytes that are dumped,
				// validated and returned.
				marshaller.setProperty("jaxb.formatted.output", global::java.lang.Boolean.TRUE);
			}
			catch (JAXBException ex)
			{
				// A JAXB setup failure turns into an unchecked IllegalArgumentException, so
				// callers get no checked exception from construction.
				string message = new global::java.lang.StringBuilder().append("JAXBException ").append(ex).toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
		}

		/// <summary>
		/// Plain unmarshalling with no schema check, payload logging or message dump, unlike
		/// toObject; failures become IntegrationModuleException with a localized label.
		/// </summary>
		[Signature("([B)TX;")]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		public virtual object unmarsh(byte[] data)
		{
			object result;
			try
			{
				result = unmarshaller.unmarshal(new global::java.io.ByteArrayInputStream(data));
			}
			catch (JAXBException ex)
			{
				string label = I18nHelper.getLabel("error.single.message.validation");
				throw new IntegrationModuleException(label, ex);
			}
			return result;
		}

		/// <summary>
		/// The dump happens before validation, so a message that then fails validation has already
		/// been dumped.
		/// </summary>
		[Signature("(TY;)[B")]
		public virtual byte[] toXMLByteArray(object data)
		{
			try
			{
				global::java.io.ByteArrayOutputStream byteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
				try
				{
					marshaller.marshal(data, byteArrayOutputStream);
					MessageDumper.getInstance().dump(byteArrayOutputStream, data.getClass().getSimpleName(), "OUT");
					// validate checks the configuration and the static flag itself, so this call
					// does nothing unless both allow it.
					validate(byteArrayOutputStream.toByteArray());
					if (payloadLoggingEnabled())
					{
						logger.debug(prettyPrint(byteArrayOutputStream.toByteArray()));
					}
					// toByteArray is called again here rather than reused; the stream is still
					// readable because closing a ByteArrayOutputStream only follows in the finally
					// block.
					return byteArrayOutputStream.toByteArray();
				}
				finally
				{
					byteArrayOutputStream.close();
				}
			}
			catch (JAXBException ex)
			{
				// JAXB and IO failures both become IllegalArgumentException with the exception
				// type as a prefix in the message.
				string message = new global::java.lang.StringBuilder().append("JAXBException ").append(ex).toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
			catch (IOException ex)
			{
				string message = new global::java.lang.StringBuilder().append("IOException ").append(ex).toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
		}

		[Throws(new string[] { "java.io.IOException", "be.business.connector.core.exceptions.IntegrationModuleException" })]
		public virtual void writePrescriptionToFile(byte[] unsealByteWithSymmKeyDecodeAndDecompress, string archivingPath)
		{
			// A null, empty or whitespace-only path is rejected before any file is touched.
			if (global::org.apache.commons.lang3.StringUtils.isBlank(archivingPath))
			{
				string label = I18nHelper.getLabel("error.archiving.path.missing");
				throw new IntegrationModuleException(label);
			}
			global::org.apache.commons.io.FileUtils.writeByteArrayToFile(new global::java.io.File(archivingPath), unsealByteWithSymmKeyDecodeAndDecompress);
		}

		/// <summary>
		/// Decrypts first, then goes through toObject, so validation, logging and dumping apply to
		/// the decrypted bytes.
		/// </summary>
		[Signature("([BLjava/security/Key;)TX;")]
		public virtual object unsealWithSymmKey(byte[] data, global::java.security.Key symmKey)
		{
			data = EncryptionUtils.unsealWithSymmKey(symmKey, data);
			return toObject(data);
		}

		[Signature("([B)TX;")]
		public virtual object toObject(byte[] data)
		{
			// Inbound validation needs three switches: this response property, the general
			// validation property checked inside validate, and the static flag. For example, with
			// response validation enabled but connector.xml.schema.validation disabled, nothing is
			// validated.
			if (responseSchemaValidationEnabled())
			{
				validate(data);
			}
			if (payloadLoggingEnabled())
			{
				logger.debug(prettyPrint(data));
			}
			try
			{
				global::java.io.ByteArrayInputStream byteArrayInputStream = new global::java.io.ByteArrayInputStream(data);
				object result = unmarshaller.unmarshal(byteArrayInputStream);
				// The stream is closed only after a successful unmarshal; on failure it is left
				// for garbage collection.
				byteArrayInputStream.close();
				// The dump label comes from the class of the unmarshalled object, for example the
				// simple name of the root type.
				MessageDumper.getInstance().dump(data, result.getClass().getSimpleName(), "IN");
				return result;
			}
			catch (JAXBException ex)
			{
				throw new XMLGenerationException(ex);
			}
			catch (IOException ex)
			{
				throw new XMLGenerationException(ex);
			}
		}

		private void validate(byte[] xmlBytes)
		{
			if (schemaValidationEnabled() && allowXSDValidation)
			{
				logger.debug("Validating XML against Schema...");
				// A new schema is built from the classpath on every call; nothing is cached
				// between validations.
				SchemaFactory schemaFactory = SchemaFactory.newInstance("http://www.w3.org/2001/XMLSchema");
				HashMap hashMap = new HashMap();
				hashMap.put("http://www.w3.org/2000/09/xmldsig#", "/META-INF/external/XSD/xmldsig-core-schema.xsd");
				hashMap.put("http:/services.recipe.be/core", "/META-INF/recipe-central-system-unsealed/XSD/recipe-core.xsd");
				// The resolver maps the namespaces imported by the three schemas to classpath
				// files, so imports resolve without network access.
				schemaFactory.setResourceResolver(new ClasspathLSResourceResolver(hashMap));
				global::java.lang.Exception cause;
				try
				{
					// The resources are loaded through GenericWebserviceCaller's class, and the
					// absolute paths are resolved against its class loader.
					global::java.io.InputStream resourceAsStream = global::IKVM.Runtime.ClassLiteral<global::be.business.connector.core.services.GenericWebserviceCaller>.Value.getResourceAsStream("/META-INF/recipe-central-system-unsealed/XSD/UnsealedPrescriberServicesV4_schema1.xsd");
					try
					{
						global::java.io.InputStream resourceAsStream2 = global::IKVM.Runtime.ClassLiteral<global::be.business.connector.core.services.GenericWebserviceCaller>.Value.getResourceAsStream("/META-INF/recipe-central-system-unsealed/XSD/UnsealedPatientServicesV4_schema1.xsd");
						try
						{
							global::java.io.InputStream resourceAsStream3 = global::IKVM.Runtime.ClassLiteral<global::be.business.connector.core.services.GenericWebserviceCaller>.Value.getResourceAsStream("/META-INF/recipe-central-system-unsealed/XSD/UnsealedExecutorServicesV4_schema1.xsd");
							try
							{
								global::javax.xml.validation.Schema schema = schemaFactory.newSchema(new global::javax.xml.transform.Source[] { new global::javax.xml.transform.stream.StreamSource(resourceAsStream), new global::javax.xml.transform.stream.StreamSource(resourceAsStream2), new global::javax.xml.transform.stream.StreamSource(resourceAsStream3) });
								global::javax.xml.validation.Validator validator = schema.newValidator();
								// An empty value for ACCESS_EXTERNAL_DTD blocks every external DTD
								// reference while the document is validated.
								validator.setProperty(global::javax.xml.XMLConstants.ACCESS_EXTERNAL_DTD, "");
								validator.validate(new global::javax.xml.transform.stream.StreamSource(new global::java.io.ByteArrayInputStream(xmlBytes)));
							}
							finally
							{
								if (resourceAsStream3 != null)
								{
									resourceAsStream3.close();
								}
							}
						}
						finally
						{
							if (resourceAsStream2 != null)
							{
								resourceAsStream2.close();
							}
						}
					}
					finally
					{
						if (resourceAsStream != null)
						{
							resourceAsStream.close();
						}
					}
					// On success this return skips the failure handling below; only an IOException
					// or SAXException reaches it.
					return;
				}
				catch (IOException ex)
				{
					cause = ex;
				}
				catch (global::org.xml.sax.SAXException ex)
				{
					cause = ex;
				}
				logger.warn("XML Schema validation failed!", cause);
				// The thrown message carries the indented payload, so the rejected XML can be seen
				// in the exception.
				string message = new global::java.lang.StringBuilder().append("Failed to validate XML!").append(global::java.lang.System.lineSeparator()).append(prettyPrint(xmlBytes)).toString();
				throw new XMLValidationException(message, cause);
			}
		}

		private bool payloadLoggingEnabled()
		{
			// Only the exact, case-sensitive value "enabled" turns logging on; a missing property
			// falls back to "disabled".
			string property = PropertyHandler.getInstance().getProperty("connector.xml.schema.validation.payload.logging", "disabled");
			return global::System.String.Equals(property, "enabled");
		}

		private string prettyPrint(byte[] xmlBytes)
		{
			try
			{
				global::javax.xml.transform.TransformerFactory transformerFactory = global::javax.xml.transform.TransformerFactory.newInstance();
				// External DTDs and stylesheets are blocked, so pretty-printing never fetches
				// outside resources.
				transformerFactory.setAttribute(global::javax.xml.XMLConstants.ACCESS_EXTERNAL_DTD, "");
				transformerFactory.setAttribute(global::javax.xml.XMLConstants.ACCESS_EXTERNAL_STYLESHEET, "");
				global::javax.xml.transform.Transformer transformer = transformerFactory.newTransformer();
				// An identity transformer that only adds indentation; malformed XML fails here and
				// surfaces as XMLValidationException.
				transformer.setOutputProperty("indent", "yes");
				StringWriter stringWriter = new StringWriter();
				transformer.transform(new global::javax.xml.transform.stream.StreamSource(new global::java.io.ByteArrayInputStream(xmlBytes)), new global::javax.xml.transform.stream.StreamResult(stringWriter));
				return stringWriter.toString();
			}
			catch (global::javax.xml.transform.TransformerException ex)
			{
				throw new XMLValidationException("Failed to pretty print XML!", ex);
			}
		}

		private bool schemaValidationEnabled()
		{
			// Read on every call, so changes to the property take effect without recreating the
			// helper; the value is also logged at debug level.
			string property = PropertyHandler.getInstance().getProperty("connector.xml.schema.validation", "disabled");
			logger.debug(new global::java.lang.StringBuilder().append("XML schema validation ").append(property).append("!").toString());
			return global::System.String.Equals(property, "enabled");
		}

		private bool responseSchemaValidationEnabled()
		{
			string property = PropertyHandler.getInstance().getProperty("connector.xml.schema.response.validation", "disabled");
			logger.debug(new global::java.lang.StringBuilder().append("XML response schema validation ").append(property).append("!").toString());
			return global::System.String.Equals(property, "enabled");
		}

		/// <summary>
		/// Runs the task with validation disabled everywhere and sets the flag back to true
		/// afterwards, whether the task returns or throws. The flag is always restored to true, not
		/// to its earlier value.
		/// </summary>
		public static void withoutXSDValidation(Runnable task)
		{
			bool flag = false;
			try
			{
				allowXSDValidation = false;
				task.run();
				flag = true;
			}
			finally
			{
				// flag stays false only when task.run threw, so this restores validation before
				// the exception propagates.
				if (!flag)
				{
					allowXSDValidation = true;
				}
			}
			allowXSDValidation = true;
		}

		[Signature("(Ljava/io/InputStream;)TX;")]
		public virtual object toObject(global::java.io.InputStream inputStream)
		{
			// Reads the whole stream into memory, then takes the byte-array path with its
			// validation, logging and dump.
			byte[] bytes = IOUtils.getBytes(inputStream);
			return toObject(bytes);
		}

		[Signature("(TY;)Ljava/lang/String;")]
		[Throws(new string[] { "javax.xml.bind.JAXBException" })]
		public virtual string marsh(object data)
		{
			StringWriter stringWriter = new StringWriter();
			marshaller.marshal(data, stringWriter);
			return stringWriter.toString();
		}

		[Throws(new string[] {
			"javax.xml.bind.JAXBException"
		})]
		[Signature("(Ljava/lang/String;)TX;")]
		public virtual object unmarsh(string data)
		{
			// Unmarshals from a string with no validation; JAXBException is not wrapped.
			return unmarshaller.unmarshal(new StringReader(data));
		}

		[Signature("([B)TX;")]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		public virtual object unmarshSystemConfiguration(byte[] data)
		{
			object result;
			try
			{
				result = unmarshaller.unmarshal(new global::java.io.ByteArrayInputStream(data));
			}
			catch (JAXBException ex)
			{
				// Same as unmarsh(byte[]) except for the localized label used in the error.
				string label = I18nHelper.getLabel("error.systemconfiguration.validation");
				throw new IntegrationModuleException(label, ex);
			}
			return result;
		}

		[Signature("([B)TX;")]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		public virtual object unmarshProductFilter(byte[] data)
		{
			object result;
			try
			{
				result = unmarshaller.unmarshal(new global::java.io.ByteArrayInputStream(data));
			}
			catch (JAXBException ex)
			{
				string label = I18nHelper.getLabel("error.productFilter.validation");
				throw new IntegrationModuleException(label, ex);
			}
			return result;
		}

		/// <summary>
		/// Only decrypts and returns the raw bytes; unlike unsealWithSymmKey, it does not
		/// unmarshal.
		/// </summary>
		public virtual byte[] unsealWithKey(byte[] data, global::java.security.Key symmKey)
		{
			return EncryptionUtils.unsealWithSymmKey(symmKey, data);
		}
	}
}
