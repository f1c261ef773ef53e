/*
 * Wraps a request for open prescriptions for XML. It holds a sealed parameter block as raw bytes,
 * plus ProgramIdentification and Mguid as strings. It has the same shape as ListNotifications and
 * ListRelations, differing only in the element and type names. JAXB binds the fields directly, so
 * the getters and setters are for callers only. Nothing is validated or transformed: the caller
 * must produce the sealed bytes and set every field before marshalling.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// propOrder places ListOpenPrescriptionsParamSealed first, then ProgramIdentification, then
    /// Mguid in the XML.
    /// </summary>
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptions", "propOrder", new object[] { (byte)91, "listOpenPrescriptionsParamSealed", "programIdentification", "mguid" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    public class ListOpenPrescriptions : object
    {
        // The byte array is written as base64 text; {1, 2, 3} becomes AQID. The setter keeps the
        // caller's array reference rather than a copy.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListOpenPrescriptionsParamSealed", "required", true })]
        protected internal byte[] listOpenPrescriptionsParamSealed;

        // Required in the schema, but the setter accepts null. A missing value is caught, if at
        // all, by whatever validates the XML.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        // The explicit name gives the element a capitalised name, Mguid, instead of the field
        // name.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
        [LineNumberTable(46)]
        public ListOpenPrescriptions()
        {
        }
        [LineNumberTable(63)]
        public virtual byte[] getListOpenPrescriptionsParamSealed()
        {
            return this.listOpenPrescriptionsParamSealed;
        }
        [LineNumberTable(new byte[] { 159, 124, 130, 104 })]
        public virtual void setListOpenPrescriptionsParamSealed(byte[] value)
        {
            this.listOpenPrescriptionsParamSealed = value;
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
        [LineNumberTable(new byte[] { 159, 112, 130, 104 })]
        public virtual void setMguid(string value)
        {
            this.mguid = value;
        }
    }
}
