/*
 * Result of a notification listing, extending ResponseType. It has a list of ListNotificationsItem
 * entries and a hasMoreResults flag. JAXB writes the elements notifications and hasMoreResults in
 * that order. The list has no setter and is filled through the live list that its getter returns.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Collections.Generic;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListNotificationsResult", "propOrder", new object[] { (byte)91, "notifications", "hasMoreResults" } })]
    public class ListNotificationsResult : be.recipe.services.core.ResponseType
    {
        // The Signature attribute records the element type as ListNotificationsItem, while the
        // field itself is a raw java.util.List.
        [Signature("Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        protected internal List notifications;
        // hasMoreResults is a java.lang.Boolean rather than a primitive, so it can be null for
        // unset and is then left out of the XML. isHasMoreResults and getHasMoreResults both
        // return this same field.
        protected internal Boolean hasMoreResults;
        [LineNumberTable(new byte[] { 159, 123, 66, 108, 140 })]
        [Signature("()Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        public virtual List getNotifications()
        {
            // Creates an empty ArrayList on first access, so this getter does not return null.
            // Items added to the returned list are stored in this result.
            if (this.notifications == null)
            {
                this.notifications = new ArrayList();
            }
            return this.notifications;
        }
        [LineNumberTable(46)]
        public ListNotificationsResult()
        {
        }
        [LineNumberTable(91)]
        public virtual Boolean isHasMoreResults()
        {
            return this.hasMoreResults;
        }
        [LineNumberTable(new byte[] { 159, 117, 162, 104 })]
        public virtual void setHasMoreResults(Boolean value)
        {
            this.hasMoreResults = value;
        }
        [LineNumberTable(107)]
        public virtual Boolean getHasMoreResults()
        {
            return this.hasMoreResults;
        }
    }
}
