/*
 * Models the validationProperties result by extending core.ResponseType with a set of XSD
 * validation files, a set of string properties and a server properties version. The files and the
 * properties are each wrapped in a nested holder type whose only content is a list of key–value
 * Entry objects. The two Entry types differ in one way: file values are raw bytes and property
 * values are strings. Each holder creates its list the first time it is asked for it. Callers fill
 * or read that live list rather than setting a new one, since neither holder has a list setter.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
    /// <summary>
    /// Element order is the file list, then the properties, then the version string; all three are
    /// required.
    /// </summary>
    [XmlType(name = "validationPropertiesResult", propOrder = new string[] {
    "xsdValidationFiles",
    "properties",
    "serverPropertiesVersion"
})]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    public class ValidationPropertiesResult : core.ResponseType
    {
        [XmlElement(required = true)]
        protected internal XsdValidationFiles xsdValidationFiles;
        [XmlElement(required = true)]
        protected internal Properties properties;
        [XmlElement(required = true)]
        protected internal string serverPropertiesVersion;

        // Returns the holder as stored; the constructor creates none, so it is null until one is
        // set.
        [LineNumberTable(135)]
        public virtual Properties getProperties()
        {
            return properties;
        }

        [LineNumberTable(159)]
        public virtual string getServerPropertiesVersion()
        {
            return serverPropertiesVersion;
        }

        [LineNumberTable(111)]
        public virtual XsdValidationFiles getXsdValidationFiles()
        {
            return xsdValidationFiles;
        }

        [LineNumberTable(91)]
        public ValidationPropertiesResult()
        {
        }

        [LineNumberTable(new byte[] { 159, 112, 162, 104 })]
        public virtual void setXsdValidationFiles(XsdValidationFiles value)
        {
            xsdValidationFiles = value;
        }

        [LineNumberTable(new byte[] { 159, 106, 162, 104 })]
        public virtual void setProperties(Properties value)
        {
            properties = value;
        }

        [LineNumberTable(new byte[] { 159, 100, 162, 104 })]
        public virtual void setServerPropertiesVersion(string value)
        {
            serverPropertiesVersion = value;
        }

        // Declared with an empty type name, so it binds as an anonymous type nested inside the
        // properties element.
        [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
        [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
        [XmlType(name = "", propOrder = new string[] { "entry" })]
        public class Properties : java.lang.Object
        {
            // Raw java.util.List whose intended element type, Entry, is recorded only in the
            // Signature attribute; nothing here checks what is added.
            [Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$Properties$Entry;>;")]
            protected internal List entry;

            // Creates an empty ArrayList on the first call and keeps it, so every later call
            // returns the same list; for example, an Entry added to the first result is visible to
            // the next getEntry or getEntries call.
            [LineNumberTable(new byte[] { 159, 83, 98, 108, 140 })]
            [Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$Properties$Entry;>;")]
            public virtual List getEntry()
            {
                if (entry == null)
                {
                    entry = new java.util.ArrayList();
                }
                return entry;
            }

            [LineNumberTable(210)]
            public Properties()
            {
            }

            // Alias for getEntry, so it also triggers the lazy creation and returns the same list
            // instance.
            [Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$Properties$Entry;>;")]
            [LineNumberTable(244)]
            public virtual List getEntries()
            {
                return getEntry();
            }

            [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
            [XmlType(name = "", propOrder = new string[] { "key", "value" })]
            [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
            public class Entry : java.lang.Object
            {
                // Neither field has an XmlElement annotation, so each is bound under its own name,
                // key or value, and neither is marked required.
                protected internal string key;
                protected internal string value;

                [LineNumberTable(288)]
                public virtual string getKey()
                {
                    return key;
                }

                [LineNumberTable(312)]
                public virtual string getValue()
                {
                    return value;
                }

                [LineNumberTable(274)]
                public Entry()
                {
                }

                [LineNumberTable(new byte[] { 159, 67, 66, 104 })]
                public virtual void setKey(string value)
                {
                    key = value;
                }

                [LineNumberTable(new byte[] { 159, 61, 66, 104 })]
                public virtual void setValue(string value)
                {
                    this.value = value;
                }
            }
        }

        // Same anonymous holder pattern as Properties, but its entries carry byte array values.
        [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
        [XmlType(name = "", propOrder = new string[] { "entry" })]
        [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
        public class XsdValidationFiles : java.lang.Object
        {
            [Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$XsdValidationFiles$Entry;>;")]
            protected internal List entry;

            // Lazily creates the list exactly as Properties.getEntry does, so the list exists from
            // the first call on.
            [LineNumberTable(new byte[] { 159, 44, 130, 108, 140 })]
            [Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$XsdValidationFiles$Entry;>;")]
            public virtual List getEntry()
            {
                if (entry == null)
                {
                    entry = new java.util.ArrayList();
                }
                return entry;
            }

            [LineNumberTable(367)]
            public XsdValidationFiles()
            {
            }

            // Returns the same list as getEntry, creating it if needed.
            [LineNumberTable(401)]
            [Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ValidationPropertiesResult$XsdValidationFiles$Entry;>;")]
            public virtual List getEntries()
            {
                return getEntry();
            }

            [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
            [XmlType(name = "", propOrder = new string[] { "key", "value" })]
            [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
            public class Entry : java.lang.Object
            {
                protected internal string key;
                // Unlike Properties.Entry, the value is a byte array, which JAXB binds as base64
                // binary content.
                protected internal byte[] value;

                [LineNumberTable(445)]
                public virtual string getKey()
                {
                    return key;
                }

                [LineNumberTable(468)]
                public virtual byte[] getValue()
                {
                    return value;
                }

                [LineNumberTable(431)]
                public Entry()
                {
                }

                [LineNumberTable(new byte[] { 159, 28, 98, 104 })]
                public virtual void setKey(string value)
                {
                    key = value;
                }

                // this.value is needed because the parameter has the same name as the field;
                // without it the assignment would only overwrite the parameter.
                [LineNumberTable(new byte[] { 159, 23, 162, 104 })]
                public virtual void setValue(byte[] value)
                {
                    this.value = value;
                }
            }
        }
    }
}
