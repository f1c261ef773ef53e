/*
 * Holds an identifier as an XML element whose text content is one string, qualified by two
 * optional string attributes, Type and IdType. The getters and setters only read and write the
 * fields with no checks, so null or empty strings are stored and returned as given.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// With FIELD access, JAXB reads and writes the three fields directly rather than going through
    /// the accessors. The propOrder lists only value because the other two fields become
    /// attributes, not child elements.
    /// </summary>
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ID", "propOrder", new object[] { (byte)91, "value" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    public class ID
    {
        // Becomes the element's text, so an instance with value v, type t and idType i marshals to
        // an element with text v and attributes Type="t" and IdType="i".
        [javax.xml.bind.annotation.XmlValueAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
        protected internal string value;

        // Neither attribute is marked required, and JAXB leaves an attribute out when its field is
        // null.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "Type" })]
        protected internal string type;

        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "IdType" })]
        protected internal string idType;
        [LineNumberTable(108)]
        public virtual string getIdType()
        {
            return this.idType;
        }
        [LineNumberTable(new byte[] { 159, 112, 66, 104 })]
        public virtual void setIdType(string value)
        {
            this.idType = value;
        }
        [LineNumberTable(60)]
        public virtual string getValue()
        {
            return this.value;
        }
        [LineNumberTable(42)]
        public ID()
        {
        }
        [LineNumberTable(new byte[] { 159, 124, 66, 104 })]
        public virtual void setValue(string value)
        {
            this.value = value;
        }
        [LineNumberTable(new byte[] { 159, 118, 66, 104 })]
        public virtual void setType(string value)
        {
            this.type = value;
        }
        [LineNumberTable(84)]
        public virtual string getType()
        {
            return this.type;
        }
    }
}
