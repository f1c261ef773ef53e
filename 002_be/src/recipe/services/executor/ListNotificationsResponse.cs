/*
 * Response wrapper that carries a notification-listing result only as one sealed byte array, under
 * the element ListNotificationsResultSealed. Nothing here opens the bytes or turns them into a
 * ListNotificationsResult. This class only stores them and hands them back.
 */
using IKVM.Attributes;
using java.lang;
using System;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listNotificationsResponse", "propOrder", new object[] { (byte)91, "listNotificationsResultSealed" } })]
    public class ListNotificationsResponse : object
    {
        // The element is required in the schema and written as base64 text. The getter returns the
        // same array reference that was set, or null if nothing was set.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ListNotificationsResultSealed", "required", true })]
        protected internal byte[] listNotificationsResultSealed;
        [LineNumberTable(42)]
        public ListNotificationsResponse()
        {
        }
        [LineNumberTable(55)]
        public virtual byte[] getListNotificationsResultSealed()
        {
            return this.listNotificationsResultSealed;
        }
        [LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual void setListNotificationsResultSealed(byte[] value)
        {
            this.listNotificationsResultSealed = value;
        }
    }
}
