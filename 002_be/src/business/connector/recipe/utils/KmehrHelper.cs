/*
 * Checks XML documents as byte arrays or streams against an XSD named in configuration and, for
 * prescriptions, against numbered XPath rules also read from configuration, raising an exception
 * when a check fails. Each public assert method sends the bytes through validateXsd, which parses
 * with a validating parser and turns the first schema error into a message in an error list. The
 * prescription check then parses the bytes again into a DOM and has validateXpath run the rules
 * against it, adding a message for the first failing rule. All instances share one static
 * Properties object, read once when the class loads.
 */
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using javax.xml.parsers;
using javax.xml.xpath;
using org.apache.commons.collections;
using org.apache.commons.lang3;
using org.slf4j;
using org.w3c.dom;
using org.xml.sax;

namespace be.business.connector.recipe.utils
{
    /// <summary>
    /// Holds no per-instance state, so an instance serves only to reach the virtual assert methods;
    /// the logger, configuration and constants are all static.
    /// </summary>
    public class KmehrHelper
    {

        /// <summary>
        /// Passed as the schema-language attribute so the validating parser treats the configured
        /// schema source as W3C XML Schema.
        /// </summary>
        public const string W3C_XML_SCHEMA_NS_URI = "http://www.w3.org/2001/XMLSchema";

        /// <summary>
        /// Prefix of every XPath rule key, e.g. "kmehr.assert.&lt;type&gt;.&lt;pos&gt;" as built in
        /// validateXpath.
        /// </summary>
        private const string KMEHR_ASSERT = "kmehr.assert.";
        /// <summary>
        /// Parser feature that rejects any document with a DOCTYPE declaration; both parses in this
        /// class turn it on.
        /// </summary>
        private const string DISALLOW_DOCTYPE_FEATURE = "http://apache.org/xml/features/disallow-doctype-decl";
        private static Logger LOG = LoggerFactory.getLogger(typeof(KmehrHelper));
        /// <summary>
        /// Loaded once at type initialisation and shared by all calls, so later changes to the
        /// handler's properties are seen only if they change this same object.
        /// </summary>
        private static java.util.Properties properties = PropertyHandler.getInstance().getProperties();
        internal const string JAXP_SCHEMA_SOURCE = "http://java.sun.com/xml/jaxp/properties/schemaSource";
        internal const string JAXP_SCHEMA_LANGUAGE = "http://java.sun.com/xml/jaxp/properties/schemaLanguage";
        /// <summary>
        /// asserts that the document respects the Xsd as well as a number of additional functional controls. In case validation fails an exception is thrown
        /// </summary>
        /// <param name="xmlDocument"> </param>
        /// <param name="prescriptionType"> </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        public virtual void assertValidKmehrPrescription(byte[] xmlDocument, string prescriptionType)
        {
            // The XSD pass and the XPath pass share one error list, and the exception is raised
            // only after both have run, so a schema message and a rule message can be reported
            // together.
            try
            {
                java.util.ArrayList errors = new java.util.ArrayList();
                validateXsd(errors, xmlDocument, "kmehr.XSD");

                DocumentBuilderFactory dbf = DocumentBuilderFactory.newInstance();
                // Disable the feature to avoid non desired errors
                dbf.setNamespaceAware(false);
                // This second parse is separate from the validating one; a document that is not
                // well-formed fails here too, and that SAX exception reaches the last catch and is
                // wrapped, so the list message from validateXsd is not reported.
                dbf.setFeature(DISALLOW_DOCTYPE_FEATURE, true);
                DocumentBuilder db = dbf.newDocumentBuilder();
                Document doc = db.parse(new java.io.ByteArrayInputStream(xmlDocument));
                // Runs even when the XSD pass has already put a message in the list.
                validateXpath(errors, doc, prescriptionType);

                if (CollectionUtils.isNotEmpty((java.util.Collection)errors))
                {
                    throw new IntegrationModuleValidationException(getLabel("error.xml.invalid"), errors);
                }
            }
            catch (java.io.IOException e)
            {
                LOG.debug("Bad Prescription : " + java.lang.String.newhelper(xmlDocument));
                throw new IntegrationModuleException(getLabel("error.xml.invalid"), e);
            }
            catch (ParserConfigurationException e)
            {
                LOG.debug("Bad Prescription : " + java.lang.String.newhelper(xmlDocument));
                throw new IntegrationModuleException(getLabel("error.xml.invalid"), e);
            }
            catch (IntegrationModuleException e)
            {
                // Already-typed module exceptions are logged and rethrown unchanged, so their
                // labels and error lists reach the caller intact.
                LOG.error("Error occured : ", e);
                throw e;
            }
            catch (IntegrationModuleValidationException e)
            {
                LOG.error("Error occured : ", e);
                throw e;
            }
            catch (System.Exception e)
            {
                // Catches anything else, including the RuntimeException for a missing XSD and
                // number-format errors from rule bounds, and wraps it with the generic invalid-XML
                // label.
                LOG.error("Error occured : ", e);
                throw new IntegrationModuleException(getLabel("error.xml.invalid"), e);
            }
        }

        /// <summary>
        /// asserts that the document respects the Xsd. In case validation fails an exception is thrown
        /// </summary>
        /// <param name="xmlDocument"> </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        public virtual void assertValidNotification(byte[] xmlDocument)
        {

            java.util.ArrayList errors = new java.util.ArrayList();
            validateXsd(errors, xmlDocument, "notification.XSD");

            if (CollectionUtils.isNotEmpty((java.util.Collection)errors))
            {
                throw new IntegrationModuleValidationException(getLabel("error.xml.invalid"), errors);
            }
        }

        /// <summary>
        /// asserts that the document respects the Xsd. In case validation fails an exception is thrown
        /// </summary>
        /// <param name="xmlDocument"> </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        public virtual void assertValidFeedback(byte[] xmlDocument)
        {

            java.util.ArrayList errors = new java.util.ArrayList();
            // Validates into a fresh list and copies its contents, so the result is the same as
            // filling this list directly.
            errors.addAll(validateXsd(new java.util.ArrayList(), xmlDocument, "feedback.XSD"));
            if (CollectionUtils.isNotEmpty((java.util.Collection)errors))
            {
                throw new IntegrationModuleValidationException(getLabel("error.xml.invalid"), errors);
            }
        }

        /// <summary>
        /// Resolves a message key through I18nHelper; every exception thrown in this class uses
        /// "error.xml.invalid".
        /// </summary>
        private string getLabel(string key)
        {
            return I18nHelper.getLabel(key);
        }

        /// <summary>
        /// validate kmehr according to XSD
        /// </summary>
        /// <param name="errors"> list of errors
        /// @return </param>
        /// <exception cref="IntegrationModuleException"> </exception> 
        private java.util.List validateXsd(java.util.List errors, byte[] xmlDocument, string xsdPropertyName)
        {
            // A null or zero-length array is rejected before any parsing, with the caller's list
            // passed along as it is, which may be empty.
            if (ArrayUtils.isEmpty(xmlDocument))
            {
                throw new IntegrationModuleValidationException(getLabel("error.xml.invalid"), errors);
            }

            try
            {
                // Fallback suffix: a property named "kmehr.XSD" is looked for first, then
                // "kmehr.XSD.28".
                string version = "28";
                string xsdPath = (string)properties.getProperty(xsdPropertyName);

                if (xsdPath == null)
                {
                    xsdPath = (string)properties.getProperty(xsdPropertyName + "." + version);
                }

                // A path that is missing or names no existing file raises an unchecked exception
                // that none of this method's catches handle, so it leaves the method unwrapped.
                if (xsdPath == null || !(new java.io.File(xsdPath).exists()))
                {
                    LOG.error(xsdPropertyName + "." + version + " property is not correctly set, invalid file " + xsdPropertyName + " = " + xsdPath);
                    throw new java.lang.RuntimeException(xsdPropertyName + "." + version + " property is not correctly set, invalid file " + xsdPropertyName + " = " + xsdPath);
                }

                java.io.File xsdFile = new java.io.File(xsdPath);

                DocumentBuilderFactory dbf = DocumentBuilderFactory.newInstance();

                // Only logs; parsing goes on with whatever factory implementation was found.
                if (!dbf.GetType().FullName.StartsWith("org.apache"))
                    LOG.warn("Non supported parser : " + dbf.GetType().FullName);

                dbf.setNamespaceAware(true);
                // Validation plus the schema language and source attributes make the parser check
                // against the configured XSD instead of a DTD.
                dbf.setValidating(true);
                dbf.setFeature(DISALLOW_DOCTYPE_FEATURE, true);
                dbf.setAttribute(JAXP_SCHEMA_LANGUAGE, W3C_XML_SCHEMA_NS_URI);
                dbf.setAttribute(JAXP_SCHEMA_SOURCE, new[] { xsdFile.getCanonicalPath() });

                DocumentBuilder db = dbf.newDocumentBuilder();

                // The handler throws on error and fatalError, so parsing stops at the first
                // problem and at most one message is added to the list.
                db.setErrorHandler(new ErrorHandlerAnonymousInnerClass(this));

                db.parse(new java.io.ByteArrayInputStream(xmlDocument));
            }
            catch (java.io.IOException ioe)
            {
                throw new IntegrationModuleException(getLabel("error.xml.invalid"), ioe);
            }
            catch (ParserConfigurationException pce)
            {
                throw new IntegrationModuleException(getLabel("error.xml.invalid"), pce);
            }
            catch (SAXException spe)
            {
                // Builds one message per failure, e.g. "<parser text>. LineNumber: 12,
                // columnNumber: 5".
                int lineNumber = ((SAXParseException)spe).getLineNumber();
                int columnNumber = ((SAXParseException)spe).getColumnNumber();

                string message = ((SAXParseException)spe).getMessage();

                errors.add(message + ". LineNumber: " + lineNumber + ", columnNumber: " + columnNumber);
            }
            // Returns the same list it was given, so callers may use either the return value or
            // their own reference.
            return errors;
        }

        /// <summary>
        /// Error handler for the validating parse: warnings are only logged, while errors and fatal
        /// errors are logged and rethrown so validateXsd catches them as a SAXException.
        /// </summary>
        private class ErrorHandlerAnonymousInnerClass : java.lang.Object, ErrorHandler
        {
            private readonly KmehrHelper outerInstance;

            public ErrorHandlerAnonymousInnerClass(KmehrHelper outerInstance)
            {
                this.outerInstance = outerInstance;
            }


            public virtual void warning(SAXParseException arg0)
            {
                LOG.warn("XSD Warning", (System.Exception)arg0);
            }

            public virtual void fatalError(SAXParseException arg0)
            {
                LOG.error("XSD fatalError", (System.Exception)arg0);
                throw arg0;
            }

            public virtual void error(SAXParseException arg0)
            {
                LOG.error("XSD error", (System.Exception)arg0);
                throw arg0;
            }
        }

        /// <summary>
        /// Walks rules numbered from 1 upward and stops at the first position where no key has a
        /// value, so a gap in the numbering ends checking; only the first failing rule is reported.
        /// </summary>
        private java.util.List validateXpath(java.util.List errors, Document doc, string prescriptionType)
        {
            try
            {
                // Rule numbering starts at 1; a rule configured at position 0 is never read.
                int pos = 1;
                // These are declared outside the loop, so the values of the branch not taken keep
                // whatever they last held, which is the empty string while the version property
                // stays the same.
                string xpathConfig1 = "";
                string xpathConfigWithoutVersion1 = "";
                string xpathConfig2 = "";
                string xpathConfigWithoutVersion2 = "";
                string xpathRes1 = "";
                string xpathRes2 = "";
                string xpathConfigWithVersion = "";
                string xpathResWithVersion = "";
                string xpathConfigWithoutVersion = "";
                string xpathResWithoutVersion = "";
                string postFix = "";

                while (true)
                {
                    // Read on each pass; when blank, unversioned keys are used. With type "P" and
                    // position 3, the keys are "kmehr.assert.P.3", "kmehr.assert.P.1.3" and
                    // "kmehr.assert.P.2.3".
                    string version = (string)properties.get("kmehr.version");

                    if (StringUtils.isBlank(version))
                    {
                        xpathConfigWithoutVersion = KMEHR_ASSERT + prescriptionType + "." + (pos);
                        xpathRes1 = KMEHR_ASSERT + prescriptionType + "." + 1 + "." + (pos);
                        xpathRes2 = KMEHR_ASSERT + prescriptionType + "." + 2 + "." + (pos);
                        xpathResWithoutVersion = (string)properties.get(xpathConfigWithoutVersion);
                        xpathConfigWithoutVersion1 = (string)properties.get(xpathRes1);
                        xpathConfigWithoutVersion2 = (string)properties.get(xpathRes2);
                    }
                    else
                    {
                        // With version "v" the single-rule key becomes "kmehr.assert.P.v.3", while
                        // the paired keys ".1.3" and ".2.3" keep no version part.
                        version = version + ".";
                        xpathConfigWithVersion = KMEHR_ASSERT + prescriptionType + "." + (version) + (pos);
                        xpathRes1 = KMEHR_ASSERT + prescriptionType + "." + 1 + "." + (pos);
                        xpathRes2 = KMEHR_ASSERT + prescriptionType + "." + 2 + "." + (pos);
                        xpathResWithVersion = (string)properties.get(xpathConfigWithVersion);
                        xpathConfig1 = (string)properties.get(xpathRes1);
                        xpathConfig2 = (string)properties.get(xpathRes2);
                    }

                    // The loop ends only when all six lookups are blank; a position that defines
                    // any one of them is evaluated.
                    if (StringUtils.isBlank(xpathResWithVersion) && StringUtils.isBlank(xpathResWithoutVersion) && StringUtils.isBlank(xpathConfig1) && StringUtils.isBlank(xpathConfig2) && StringUtils.isBlank(xpathConfigWithoutVersion1) && StringUtils.isBlank(xpathConfigWithoutVersion2))
                    {
                        break;
                    }

                    // A value such as "//a;1;5" splits into the expression, a minimum count and a
                    // maximum count; a blank value gives null, which verifyXpath treats as
                    // failing.
                    string[] xpathConfigsWithVersion = StringUtils.isNoneBlank(xpathResWithVersion) ? java.lang.String.instancehelper_split(xpathResWithVersion, ";") : null;
                    string[] xpathConfigsWithoutVersion = StringUtils.isNoneBlank(xpathResWithoutVersion) ? java.lang.String.instancehelper_split(xpathResWithoutVersion, ";") : null;

                    string[] xpathConfCountWithVersion1 = StringUtils.isNoneBlank(xpathConfig1) ? java.lang.String.instancehelper_split(xpathConfig1, ";") : null;
                    string[] xpathConfCountWithoutVersion1 = StringUtils.isNoneBlank(xpathConfigWithoutVersion1) ? java.lang.String.instancehelper_split(xpathConfigWithoutVersion1, ";") : null;

                    string[] xpathConfCountWithVersion2 = StringUtils.isNoneBlank(xpathConfig2) ? java.lang.String.instancehelper_split(xpathConfig2, ";") : null;
                    string[] xpathConfCountWithoutVersion2 = StringUtils.isNoneBlank(xpathConfigWithoutVersion2) ? java.lang.String.instancehelper_split(xpathConfigWithoutVersion2, ";") : null;

                    postFix = "";

                    if (StringUtils.isNotBlank(postFix))
                    {
                        errors.add(postFix);
                    }

                    LOG.debug("validate xpathConfigsWithVersion[" + pos + "][" + xpathResWithVersion + "] or xpathConfigsWithoutVersion[" + pos + "][" + xpathResWithoutVersion + "].");

                    // A rule passes if any one of the four forms passes, so a single-expression
                    // rule and a paired rule at the same position act as alternatives.
                    if (!(verifyXpath(xpathConfigsWithVersion, doc)) && !(verifyXpath(xpathConfigsWithoutVersion, doc)) && !(verifyXpath(xpathConfCountWithVersion1, xpathConfCountWithVersion2, doc)) && !(verifyXpath(xpathConfCountWithoutVersion1, xpathConfCountWithoutVersion2, doc)))
                    {
                        // The message names the first configured form in this order; when only the
                        // unversioned pair is set, none of these branches match and an empty
                        // string is added, which still makes the list non-empty.
                        if (xpathConfigsWithVersion != null)
                        {

                            postFix = "xpathConfigsWithVersion[" + pos + "][" + xpathResWithVersion + "] is not valide.";

                        }
                        else if (xpathConfigsWithoutVersion != null)
                        {

                            postFix = "xpathConfigsWithoutVersion[" + pos + "][" + xpathResWithoutVersion + "] is not valide.";

                        }
                        else if (xpathConfCountWithVersion1 != null && xpathConfCountWithVersion2 != null)
                        {

                            postFix = "xpathConfCountWithVersion1[" + pos + "][" + xpathConfig1 + "] is not valide.";
                            postFix = postFix + "or xpathConfCountWithVersion2[" + pos + "][" + xpathConfig2 + "] is not valide.";
                            postFix = postFix + " or xpathConfCountWithoutVersion1[" + pos + "][" + xpathConfigWithoutVersion1 + "] is not valide.";
                            postFix = postFix + "or xpathConfCountWithoutVersion2[" + pos + "][" + xpathConfigWithoutVersion2 + "] is not valide.";
                        }
                        errors.add(postFix);
                        // Returns at the first failing position, so later rules are not evaluated.
                        return errors;
                    }
                    ++pos;
                }

            }
            catch (XPathExpressionException xpee)
            {
                // Expression errors from the paired-count check arrive here, since the single-rule
                // check handles its own.
                throw new IntegrationModuleException(I18nHelper.getLabel("error.xml.invalid"), xpee);
            }
            return errors;
        }

        /// <summary>
        /// validate Xpath query
        /// </summary>
        /// <param name="xpathConfigs"> 0 : Xpath query, 1 : the number of nodes minimal, 2 : the number of nodes max
        /// @return </param>
        private bool verifyXpath(string[] xpathConfigs, Document doc)
        {
            // Null means no rule in this form, which counts as not passing so the caller tries the
            // other forms.
            if (xpathConfigs == null)
            {
                return false;
            }
            int nodesMin = 0;
            int nodesMax = 0;

            // Three parts give both bounds, two give only a minimum, and one gives no bounds. Any
            // other count leaves both at 0, so then exactly zero matching nodes are needed.
            // Non-numeric bounds throw a number-format exception out of this method.
            if (xpathConfigs.Length == 3)
            {
                nodesMin = java.lang.Integer.parseInt(xpathConfigs[1].Trim());
                nodesMax = java.lang.Integer.parseInt(xpathConfigs[2].Trim());

            }
            else if (xpathConfigs.Length == 2)
            {
                nodesMin = java.lang.Integer.parseInt(xpathConfigs[1].Trim());
                nodesMax = java.lang.Integer.MAX_VALUE;

            }
            else if (xpathConfigs.Length == 1)
            {
                nodesMin = java.lang.Integer.MIN_VALUE;
                nodesMax = java.lang.Integer.MAX_VALUE;
            }

            string xpathConfig = xpathConfigs[0];

            javax.xml.xpath.XPath xpath = XPathFactory.newInstance().newXPath();
            // Each call builds a new XPath object with a new namespace context, so evaluations
            // share no state.
            MapNamespaceContext nsContext = new MapNamespaceContext();

            xpath.setNamespaceContext(nsContext);

            try
            {
                NodeList evalNodes = (NodeList)xpath.evaluate(xpathConfig, doc, XPathConstants.NODESET);

                // Example: "//a;1;2" with three matching nodes gives 3 > 2 and fails; with two it
                // passes.
                if (evalNodes.getLength() < nodesMin || evalNodes.getLength() > nodesMax)
                {
                    LOG.error("FAILED Xpath query : " + xpathConfig);
                    return false;
                }
                return true;
            }
            catch (XPathExpressionException)
            {
                // An expression that does not yield a node set, such as "count(//a) > 0", is
                // evaluated again as a boolean; any bounds are ignored on this path.
                try
                {
                    bool result = ((java.lang.Boolean)xpath.evaluate(xpathConfig, doc, XPathConstants.BOOLEAN)).booleanValue();
                    if (!result)
                    {
                        LOG.error("FAILED Xpath query : " + xpathConfig);
                        return false;
                    }
                    return true;
                }
                catch (XPathExpressionException xee)
                {
                    // An expression that cannot be evaluated either way counts as a failed rule,
                    // not as an exception.
                    LOG.error("FAILED Xpath query : " + xee.getMessage());
                    return false;
                }
            }
        }

        /// <summary>
        /// validate Xpath query
        /// </summary>
        /// <param name="xpathConfigs1"> 0 : Xpath query for count1, 1 : ...
        /// @return </param>
        /// <exception cref="XPathExpressionException"> </exception>
        private bool verifyXpath(string[] xpathConfigs1, string[] xpathConfigs2, Document doc)
        {
            // Both sides must be configured; only the first part of each split value is used, so
            // bounds after ";" are ignored.
            if (xpathConfigs1 == null || xpathConfigs2 == null)
            {
                return false;
            }
            string xpathConfig1 = xpathConfigs1[0];
            string xpathConfig2 = xpathConfigs2[0];

            javax.xml.xpath.XPath xpath = XPathFactory.newInstance().newXPath();
            MapNamespaceContext nsContext = new MapNamespaceContext();
            xpath.setNamespaceContext(nsContext);

            // Evaluation errors here are not caught, so they reach validateXpath and become an
            // IntegrationModuleException.
            object count1 = xpath.evaluate(xpathConfig1, doc, XPathConstants.NUMBER);
            object count2 = xpath.evaluate(xpathConfig2, doc, XPathConstants.NUMBER);

            // Passes when both expressions give the same number, e.g. "count(//a)" and
            // "count(//b)" both giving 2.
            if (!java.util.Objects.equals(count1, count2))
            {
                LOG.error("FAILED Xpath query : " + xpathConfig1 + " <==> " + xpathConfig2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// asserts that the document respects the Xsd as well as a number of additional functional controls. 
        /// In case validation fails an exception is thrown
        /// </summary>
        /// <param name="xmlFile"> </param>
        /// <param name="prescriptionType"> </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        public virtual void assertValidKmehrPrescription(java.io.InputStream xmlFile, string prescriptionType)
        {
            // Reads the stream into a byte array through IOUtils.getBytes, then runs the
            // byte-array check.
            byte[] xmlDocument = IOUtils.getBytes(xmlFile);
            assertValidKmehrPrescription(xmlDocument, prescriptionType);
        }

        /// <summary>
        /// asserts that the document respects the Xsd. In case validation fails an exception is thrown
        /// </summary>
        /// <param name="xmlFile"> </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        /// <exception cref="SAXException"> </exception>
        public virtual void assertValidNotification(java.io.InputStream xmlFile)
        {

            byte[] xmlDocument = IOUtils.getBytes(xmlFile);
            assertValidNotification(xmlDocument);
        }

        /// <summary>
        /// asserts that the document respects the Xsd. In case validation fails a list is filled
        /// </summary>
        /// <param name="errors"> </param>
        /// <param name="xmlFile">
        /// @return </param>
        /// <exception cref="IntegrationModuleException"> </exception>
        /// <exception cref="SAXException"> </exception>
        public virtual void assertValidFeedback(java.util.List errors, java.io.InputStream xmlFile)
        {

            // Validation errors are thrown by the byte-array overload; the caller's list is not
            // filled by it and is only checked afterwards, so a list passed in non-empty causes
            // the throw even for a valid document.
            byte[] xmlDocument = IOUtils.getBytes(xmlFile);
            assertValidFeedback(xmlDocument);
            if (CollectionUtils.isNotEmpty((java.util.Collection)errors))
            {
                throw new IntegrationModuleValidationException(getLabel("error.xml.invalid"), errors);
            }
        }
    }
}
