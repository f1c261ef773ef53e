/*
 * Static helpers that read a SAML response or assertion held as a DOM element. The identity
 * lookups (getType, getNihii, getNiss) share one pattern: they gather Attribute elements in any
 * namespace, fall back to the assertion namespace, then scan in document order and return on the
 * first attribute whose AttributeName and AttributeNamespace match a known pair. Name matches for
 * the professional identifiers also go through verifyNameSpace, and getNihii puts a prettified
 * copy of the element into its error message. The other getters pick the first StatusCode,
 * StatusMessage, Conditions, AttributeStatement or Assertion element, and convert turns a
 * transform Source into the Element these methods take.
 */
using System;
using org.w3c.dom;
using javax.xml.transform;
using be.business.connector.core.exceptions;

namespace be.business.connector.core.utils
{
    /// <summary>
    /// Helper class for all STS services.
    /// </summary>
    public class STSHelper
    {
        /// <summary>
        /// Names of the XML attributes on each SAML Attribute element that carry its namespace and
        /// its name; every identity lookup reads both.
        /// </summary>
        private const string SAML_ATTRIBUTE_NAMESPACE = "AttributeNamespace";
        private const string SAML_ATTRIBUTE_NAME = "AttributeName";
        /// <summary>
        /// Local names that the public getters below match with the wildcard namespace, so any
        /// prefix or namespace URI is accepted.
        /// </summary>
        public const string SAML_CONDITIONS = "Conditions";
        public const string SAML_NOTONORAFTER = "NotOnOrAfter";
        public const string SAML_SUCCESS = "samlp:Success";
        public const string SAML_STATUSCODE = "StatusCode";
        public const string SAML_STATUSMESSAGE = "StatusMessage";
        public const string SAML_VALUE = "Value";
        public const string SAML_ASSERTION = "Assertion";
        public const string SAML_ATTRIBUTESTATEMENT = "AttributeStatement";
        private const string SAML_ATTRIBUTE = "Attribute";

        /// <summary>
        /// Namespace used for the second Attribute search when the wildcard search returns nothing.
        /// </summary>
        private const string ASSERTION_URI = "urn:oasis:names:tc:SAML:1.0:assertion";

        /// <summary>
        /// Most professions have two AttributeName values, and getNihii treats a match on either
        /// the same way.
        /// </summary>
        private const string PHARMACIST_NIHII_URI = "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number";
        private const string PHARMACIST_NIHII_URI1 = "urn:be:belvilio:draratro:1.0:nihii:pharmacy:nihii-number";
        private const string MIDWIFE_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:midwife:nihii11";
        private const string MIDWIFE_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:midwife:nihii11";
        private const string PHYSIOTHERAPIST_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:physiotherapist:nihii11";
        private const string PHYSIOTHERAPIST_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:physiotherapist:nihii11";
        private const string NURSE_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:nurse:nihii11";
        private const string NURSE_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:nurse:nihii11";
        private const string DENTIST_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:dentist:nihii11";
        private const string DENTIST_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:dentist:nihii11";
        /// <summary>
        /// Only these two namespaces pass verifyNameSpace; getNiss accepts only the identification
        /// one.
        /// </summary>
        private const string INDENTIFICATION_NAME_SPACE = "urn:be:belvilio:identification-namespace";
        private const string CERTIFIERD_NAME_SPACE = "urn:be:belvilio:certified-namespace:draratro";
        private const string DOCTOR_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11";
        private const string DOCTOR_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:doctor:nihii11";
        private const string HOSPITAL_NIHII_URI = "urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number";
        private const string HOSPITAL_NIHII_URI1 = "urn:be:belvilio:draratro:1.0:hospital:nihii-number";

        /// <summary>
        /// Static method to get the type of a SAML Assertion
        /// </summary>
        /// <param name="element">the SAML Response or SAML Assertion</param>
        /// <returns>the type</returns>
        public static string getType(Element element)
        {

            // The wildcard namespace matches Attribute elements under any prefix, at any depth
            // below element.
            NodeList lstAttributes = element.getElementsByTagNameNS("*", SAML_ATTRIBUTE);

            if (lstAttributes.getLength() == 0)
            {
                // When neither search finds an Attribute the result is null, not an exception; the
                // exception at the end covers only attributes that are present but unrecognised.
                lstAttributes = element.getElementsByTagNameNS(ASSERTION_URI, SAML_ATTRIBUTE);
                if (lstAttributes.getLength() == 0)

                    return null;
            }

            // The first match in document order decides the result, so an assertion with several
            // recognised attributes yields the earliest one.
            for (int i = 0; i < lstAttributes.getLength(); i++)
            {
                Node node = lstAttributes.item(i);
                String name = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAME).getTextContent();
                String nameSpace = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAMESPACE).getTextContent();

                if ((DOCTOR_NIHII_URI.Equals(name) || DOCTOR_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return Qualities.NIHII_PHYSICIAN.toString();
                }
                // For the pharmacist case only PHARMACIST_NIHII_URI is compared here, and the
                // result is the fixed text NIHII rather than a Qualities value.
                if (PHARMACIST_NIHII_URI.Equals(name) && verifyNameSpace(nameSpace))
                {
                    return "NIHII";
                }
                if ((HOSPITAL_NIHII_URI.Equals(name) || HOSPITAL_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return Qualities.NIHII_HOSPITAL.value();
                }
            }

            throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.saml.type.not.found"));
        }

        public static string getNihii(Element element)
        {
            // Unlike getType and getNiss, a null element is rejected up front by Validate.notNull.
            org.apache.commons.lang.Validate.notNull(element, "element should not be null");
            NodeList lstAttributes = element.getElementsByTagNameNS("*", SAML_ATTRIBUTE);

            if (lstAttributes.getLength() == 0)
            {
                lstAttributes = element.getElementsByTagNameNS(ASSERTION_URI, SAML_ATTRIBUTE);
                if (lstAttributes.getLength() == 0)

                    return null;
            }

            for (int i = 0; i < lstAttributes.getLength(); i++)
            {
                Node node = lstAttributes.item(i);
                String name = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAME).getTextContent();
                String nameSpace = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAMESPACE).getTextContent();

                if ((DOCTOR_NIHII_URI.Equals(name) || DOCTOR_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    // The value is the attribute's whole text content, including that of any child
                    // nodes, with surrounding whitespace trimmed.
                    return node.getTextContent().Trim();
                }
                if ((HOSPITAL_NIHII_URI.Equals(name) || HOSPITAL_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
                if ((DENTIST_NIHII_URI.Equals(name) || DENTIST_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
                if ((MIDWIFE_NIHII_URI.Equals(name) || MIDWIFE_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
                if ((PHYSIOTHERAPIST_NIHII_URI.Equals(name) || PHYSIOTHERAPIST_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
                if ((NURSE_NIHII_URI.Equals(name) || NURSE_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
                if ((PHARMACIST_NIHII_URI.Equals(name) || PHARMACIST_NIHII_URI1.Equals(name)) && verifyNameSpace(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
            }
            // The indented XML of element goes into the message so the unmatched attributes can be
            // seen; if serialising fails, prettify yields an empty string and the message is still
            // built.
            throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.saml.nihii.not.found", new object[] { prettify(element) }));
        }

        public static string getNiss(Element element)
        {
            NodeList lstAttributes = element.getElementsByTagNameNS("*", SAML_ATTRIBUTE);
            if (lstAttributes.getLength() == 0)
            {
                lstAttributes = element.getElementsByTagNameNS(ASSERTION_URI, SAML_ATTRIBUTE);
                if (lstAttributes.getLength() == 0)

                    return null;
            }

            for (int i = 0; i < lstAttributes.getLength(); i++)
            {
                Node node = lstAttributes.item(i);
                String name = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAME).getTextContent();
                String nameSpace = node.getAttributes().getNamedItem(SAML_ATTRIBUTE_NAMESPACE).getTextContent();

                // Only the SSIN attribute name in the identification namespace counts;
                // verifyNameSpace is not used, so the certified namespace is not accepted here.
                if ("urn:be:belvilio:person:ssin".Equals(name)
                    && INDENTIFICATION_NAME_SPACE.Equals(nameSpace))
                {
                    return node.getTextContent().Trim();
                }
            }
            // A missing SSIN gives null rather than an exception.
            return null;
        }

        private static bool verifyNameSpace(String attributeNamespace)
        {
            // The comparison is exact and case-sensitive; a null namespace fails both Equals calls
            // and gives false.
            if (CERTIFIERD_NAME_SPACE.Equals(attributeNamespace) || INDENTIFICATION_NAME_SPACE.Equals(attributeNamespace))
            {
                return true;
            }
            return false;
        }

        private static string prettify(Element doc) {
		    try
		    {
			    TransformerFactory tf = TransformerFactory.newInstance();
                // Secure processing is set on the factory before newTransformer is called, so the
                // transformer it creates runs with it.
                tf.setFeature("http://javax.xml.XMLConstants/feature/secure-processing", true);
			    Transformer tr = tf.newTransformer();
			    tr.setOutputProperty("omit-xml-declaration", "no");
			    tr.setOutputProperty("method", "xml");
			    // The output is indented XML with a declaration and two-space indentation, used
			    // only for the error message in getNihii.
			    tr.setOutputProperty("indent", "yes");
			    tr.setOutputProperty("encoding", "UTF-8");
			    tr.setOutputProperty("{http://xml.apache.org/xslt}indent-amount", "2");
                javax.xml.transform.stream.StreamResult sw = new javax.xml.transform.stream.StreamResult(new java.io.StringWriter());
                tr.transform(new javax.xml.transform.dom.DOMSource(doc), sw);
                
                return sw.getWriter().toString();
		    } catch (Exception) {
                // Every failure is swallowed so that building an error message never raises a
                // second exception.
                return "";
            }	
		}

        /// <summary>
        /// Not to be used.
        /// </summary>
        private STSHelper()
        { 
            //Not used
        }

        /// <summary>
        /// Method returns the Status Code from the Response, 
        /// this indicates the Status of the response Success|Denial|Fail,...
        /// </summary>
        /// <param name="stsResponse"></param>
        /// <returns>Statuscode</returns>
        public static string getStatusCode(Element stsResponse)
        {
            // This takes the first StatusCode in document order, so with nested status codes the
            // outermost Value is returned; a response without StatusCode or without Value throws
            // rather than returning null.
            return (stsResponse.getElementsByTagNameNS("*", SAML_STATUSCODE).item(0).getAttributes().
                getNamedItem(SAML_VALUE).getNodeValue());
        }

        /// <summary>
        /// Method returns the Status Message from the Response, 
        /// this indicates the Error description
        /// </summary>
        /// <param name="stsResponse"></param>
        /// <returns>Status message</returns>
        public static string getStatusMessage(Element stsResponse)
        {
            try
            {
                // A missing StatusMessage makes item(0) null and the call throw; the catch turns
                // that into a null result.
                return (stsResponse.getElementsByTagNameNS("*", SAML_STATUSMESSAGE).item(0).getTextContent());
            }
            catch (Exception)
            { 
                //not necessary
            }
		    return null;
        }

        /// <summary>
        /// Returns the NotOnOrAfterConditions of the response as a date.
        /// </summary>
        public static java.util.Calendar getNotOnOrAfterConditions(Element stsResponse)
        {
            // This reads NotOnOrAfter from the first Conditions element and parses its text with
            // DatatypeConverter.parseDate; if there is no Conditions element or no such attribute,
            // it throws.
            return (javax.xml.bind.DatatypeConverter.parseDate(stsResponse.getElementsByTagNameNS("*", SAML_CONDITIONS).item(0).getAttributes().
                            getNamedItem(SAML_NOTONORAFTER).getTextContent()));
        }

        /// <summary>
        /// Method returns the Conditions of given response
        /// </summary>
        /// <param name="stsResponse"></param>
        /// <returns>Conditions</returns>
        public static NodeList getConditions(Element stsResponse)
        {
            // Returns every Conditions element at any depth, not only the first.
            return (stsResponse.getElementsByTagNameNS("*", SAML_CONDITIONS));
        }

        /// <summary>
        /// Method returns the lost of attributes from the response
        /// </summary>
        /// <param name="stsResponse"></param>
        /// <returns>list of attributes</returns>
        public static NodeList getAttributes(Element stsResponse)
        {
            // Only attributes inside the first AttributeStatement are returned and later
            // statements are ignored; with no statement, item(0) is null and the call throws.
            return (((Element)stsResponse.getElementsByTagNameNS("*", SAML_ATTRIBUTESTATEMENT).item(0)).getElementsByTagNameNS("*", SAML_ATTRIBUTE));
        }

        /// <summary>
        /// Method returns the item Assertion.
        /// </summary>
        /// <param name="stsResponse"></param>
        /// <returns></returns>
        public static Element getAssertion(Element stsResponse)
        {
            // The result is null when there is no Assertion element, since item(0) then yields
            // null.
            return (Element)stsResponse.getElementsByTagNameNS("*", SAML_ASSERTION).item(0);
        }

        public static Element convert(javax.xml.transform.Source stsResponse)
        {
            try {
                // The Source is serialised to text with an identity transformer, and the string
                // goes to SAML10Converter.toElement to get the Element the other methods read.
                java.io.StringWriter writer = new java.io.StringWriter();
                javax.xml.transform.stream.StreamResult result = new javax.xml.transform.stream.StreamResult(writer);
                javax.xml.transform.TransformerFactory tFactory = javax.xml.transform.TransformerFactory.newInstance();
                tFactory.setFeature("http://javax.xml.XMLConstants/feature/secure-processing", true);
                javax.xml.transform.Transformer transformer = tFactory.newTransformer();
                transformer.transform(stsResponse, result);

                String buffer = writer.getBuffer().toString();
                return SAML10Converter.toElement(buffer);
            } catch (javax.xml.transform.TransformerException te) {
                // Transformer failures are rethrown wrapped in IntegrationModuleException; other
                // exceptions propagate unchanged.
                throw new IntegrationModuleException(te);
            }
        }
    }
}
