/*
 * Wraps a request to list relations for XML. It holds a sealed parameter block as raw bytes and
 * two strings, ProgramIdentification and Mguid. It follows the same three-field pattern as
 * ListNotifications and ListOpenPrescriptions. JAXB binds the fields directly, so the accessors
 * take no part in marshalling. No checks or conversions happen: the caller supplies the
 * already-sealed bytes and both strings before the object is marshalled.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// FIELD access makes JAXB bind the three fields themselves. propOrder fixes their element
    /// order as ListRelationsParamSealed, ProgramIdentification, Mguid.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRelations", "propOrder", new object[] { (byte)91, "listRelationsParamSealed", "programIdentification", "mguid" } })]
    public class ListRelations : object
    {
        // Emitted as base64 text; a 3-byte array {1, 2, 3} appears as AQID.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListRelationsParamSealed", "required", true })]
        protected internal byte[] listRelationsParamSealed;

        // Required in the schema, though the setter accepts null without complaint.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        // Required and written under the capitalised name Mguid.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
        [LineNumberTable(46)]
        public ListRelations()
        {
        }
        [LineNumberTable(63)]
        public virtual byte[] getListRelationsParamSealed()
        {
            return this.listRelationsParamSealed;
        }
        [LineNumberTable(new byte[] { 159, 124, 130, 104 })]
        public virtual void setListRelationsParamSealed(byte[] value)
        {
            this.listRelationsParamSealed = value;
        }
        [LineNumberTable(86)]
        public virtual string getProgramIdentification()
        {
            return this.programIdentification;
        }
        [LineNumberTable(new byte[] { 159, 118, 130, 104 })]
        public virtual void setProgramIdentification(string value)
        {
            this.programIdentification = value;
        }
        [LineNumberTable(110)]
        public virtual string getMguid()
        {
            return this.mguid;
        }
        // Stores the argument as given. An empty string is kept as an empty element, while null
        // leaves the required element out.
        [LineNumberTable(new byte[] { 159, 112, 130, 104 })]
        public virtual void setMguid(string value)
        {
            this.mguid = value;
        }
    }
}
