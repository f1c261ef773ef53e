/*
 * Wraps a notification-listing request for XML. It carries a sealed parameter block as raw bytes,
 * plus ProgramIdentification and Mguid as plain strings. JAXB binds the fields directly and writes
 * them as three elements in a fixed order. The class neither seals nor checks anything. Callers
 * fill all three fields through the setters before marshalling, and the getters hand back whatever
 * was stored, including null.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// propOrder fixes the element sequence as ListNotificationsParamSealed, ProgramIdentification,
    /// Mguid, whatever order the fields are declared in.
    /// </summary>
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listNotifications", "propOrder", new object[] { (byte)91, "listNotificationsParamSealed", "programIdentification", "mguid" } })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    public class ListNotifications : object
    {
        // JAXB writes a byte array as base64 text, so a 3-byte array {1, 2, 3} appears as AQID.
        // The getter returns the stored array itself, not a copy.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListNotificationsParamSealed", "required", true })]
        protected internal byte[] listNotificationsParamSealed;

        // required=true makes the element mandatory in the generated schema only. The setter still
        // accepts null, so supplying a value is up to the caller.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        // Like the other two elements, it is required in the schema and written under an explicit
        // capitalised element name.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
        [LineNumberTable(46)]
        public ListNotifications()
        {
        }
        [LineNumberTable(63)]
        public virtual byte[] getListNotificationsParamSealed()
        {
            return this.listNotificationsParamSealed;
        }
        [LineNumberTable(new byte[] { 159, 124, 130, 104 })]
        public virtual void setListNotificationsParamSealed(byte[] value)
        {
            this.listNotificationsParamSealed = value;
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
