/*
 * Describes one notification entry: who sent it, when it was sent, and its content as raw bytes.
 * JAXB binds these to the elements sentBy, sentDate and content, in that order. None of the fields
 * has a name override, so the element names match the field names. The accessors are plain field
 * reads and writes with no validation. Instances of this type fill the notifications list of
 * ListNotificationsResult.
 */
using IKVM.Attributes;
using java.util;
using System;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListNotificationsItem", "propOrder", new object[] { (byte)91, "sentBy", "sentDate", "content" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    public class ListNotificationsItem : java.lang.Object
    {
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal string sentBy;

        // The date is held as a java.util.Calendar but passes through CalendarAdapter, which
        // converts it to and from a string. The schema type is declared as dateTime. How the text
        // is formatted and parsed is decided inside that adapter, not in this class.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true, "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" } })]
        [javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, recipe-kmehr-business-connector-recipe-net472, Version=4/8/2/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
        [javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
        protected internal Calendar sentDate;

        // Emitted as base64 text. getContent returns the stored array reference, so a caller that
        // changes the returned array also changes this item.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] content;
        // Returns null until setContent or unmarshalling has filled the field.
        [LineNumberTable(117)]
        public virtual byte[] getContent()
        {
            return this.content;
        }
        [LineNumberTable(new byte[] { 159, 110, 66, 104 })]
        public virtual void setContent(byte[] value)
        {
            this.content = value;
        }
        [LineNumberTable(50)]
        public ListNotificationsItem()
        {
        }
        [LineNumberTable(70)]
        public virtual string getSentBy()
        {
            return this.sentBy;
        }
        [LineNumberTable(new byte[] { 159, 122, 130, 104 })]
        public virtual void setSentBy(string value)
        {
            this.sentBy = value;
        }
        [LineNumberTable(94)]
        public virtual Calendar getSentDate()
        {
            return this.sentDate;
        }
        [LineNumberTable(new byte[] { 159, 116, 130, 104 })]
        public virtual void setSentDate(Calendar value)
        {
            this.sentDate = value;
        }
    }
}
