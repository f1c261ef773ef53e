/*
 * Response wrapper that carries the open-prescriptions result only as one sealed byte array, under
 * the element ListOpenPrescriptionsResultSealed. The class does not open or interpret the bytes;
 * it stores them and returns them.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptionsResponse", "propOrder", new object[] { (byte)91, "listOpenPrescriptionsResultSealed" } })]
    public class ListOpenPrescriptionsResponse : object
    {
        // The element is required in the schema and written as base64 text.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListOpenPrescriptionsResultSealed", "required", true })]
        protected internal byte[] listOpenPrescriptionsResultSealed;
        [LineNumberTable(42)]
        public ListOpenPrescriptionsResponse()
        {
        }
        // Returns the stored array reference, or null when nothing was set or unmarshalled.
        [LineNumberTable(55)]
        public virtual byte[] getListOpenPrescriptionsResultSealed()
        {
            return this.listOpenPrescriptionsResultSealed;
        }
        [LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setListOpenPrescriptionsResultSealed(byte[] value)
        {
            this.listOpenPrescriptionsResultSealed = value;
        }
    }
}
