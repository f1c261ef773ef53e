/*
 * Result of an open-prescriptions listing, extending ResponseType. It holds a list of
 * GetOpenPrescriptionForExecutor entries, a nullable hasMoreResults flag and a session byte array.
 * JAXB writes the elements in the order prescriptions, hasMoreResults, session. The list is filled
 * through the live list that its getter returns, because it has no setter.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Collections.Generic;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptionsResult", "propOrder", new object[] { (byte)91, "prescriptions", "hasMoreResults", "session" } })]
    public class ListOpenPrescriptionsResult : be.recipe.services.core.ResponseType
    {
        // The Signature attribute records GetOpenPrescriptionForExecutor as the element type of
        // this raw java.util.List.
        [Signature("Ljava/util/List<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;>;")]
        protected internal List prescriptions;
        // A java.lang.Boolean, so null means unset and the element is then omitted.
        // isHasMoreResults and getHasMoreResults return this same field.
        protected internal Boolean hasMoreResults;
        // Written as base64 when set. The getter and setter pass the same array reference in and
        // out.
        protected internal byte[] session;
        [Signature("()Ljava/util/List<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;>;")]
        [LineNumberTable(new byte[] { 159, 123, 162, 108, 140 })]
        public virtual List getPrescriptions()
        {
            // Creates an empty ArrayList on first call, so the getter does not return null. Items
            // added to the returned list become part of this result.
            if (this.prescriptions == null)
            {
                this.prescriptions = new ArrayList();
            }
            return this.prescriptions;
        }
        [LineNumberTable(48)]
        public ListOpenPrescriptionsResult()
        {
        }
        [LineNumberTable(94)]
        public virtual Boolean isHasMoreResults()
        {
            return this.hasMoreResults;
        }
        [LineNumberTable(new byte[] { 159, 116, 130, 104 })]
        public virtual void setHasMoreResults(Boolean value)
        {
            this.hasMoreResults = value;
        }
        [LineNumberTable(117)]
        public virtual byte[] getSession()
        {
            return this.session;
        }
        [LineNumberTable(new byte[] { 159, 110, 66, 104 })]
        public virtual void setSession(byte[] value)
        {
            this.session = value;
        }
        [LineNumberTable(132)]
        public virtual Boolean getHasMoreResults()
        {
            return this.hasMoreResults;
        }
    }
}
