/*
 * Holds the parameters for listing a patient's open prescriptions and extends ExecutorRequest. It
 * holds a patient id, the symmKey bytes, an optional page and an optional BreakTheGlass value.
 * JAXB binds the fields in the order patientId, symmKey, page, breakTheGlass. The setters store
 * their arguments unchanged.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptionsParam", "propOrder", new object[] { (byte)91, "patientId", "symmKey", "page", "breakTheGlass" } })]
    public class ListOpenPrescriptionsParam : ExecutorRequest
    {
        // This field has no annotation, so under FIELD access it becomes an element named
        // patientId. It is optional, and null leaves it out of the XML.
        protected internal string patientId;

        // The only field marked required, and it is written as base64. Its getter returns the
        // stored array, not a copy.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] symmKey;

        // Optional, like breakTheGlass below. A null value is not marshalled.
        protected internal be.recipe.services.core.Page page;

        // Holds a BreakTheGlass instance and is written under the element name breakTheGlass. What
        // that object contains is defined in its own type.
        protected internal BreakTheGlass breakTheGlass;
        [LineNumberTable(49)]
        public ListOpenPrescriptionsParam()
        {
        }
        [LineNumberTable(68)]
        public virtual string getPatientId()
        {
            return this.patientId;
        }
        [LineNumberTable(new byte[] { 159, 122, 66, 104 })]
        public virtual void setPatientId(string value)
        {
            this.patientId = value;
        }
        [LineNumberTable(91)]
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        [LineNumberTable(new byte[] { 159, 117, 130, 104 })]
        public virtual void setSymmKey(byte[] value)
        {
            this.symmKey = value;
        }
        [LineNumberTable(114)]
        public virtual be.recipe.services.core.Page getPage()
        {
            return this.page;
        }
        [LineNumberTable(new byte[] { 159, 111, 130, 104 })]
        public virtual void setPage(be.recipe.services.core.Page value)
        {
            this.page = value;
        }
        [LineNumberTable(138)]
        public virtual BreakTheGlass getBreakTheGlass()
        {
            return this.breakTheGlass;
        }
        [LineNumberTable(new byte[] { 159, 105, 130, 104 })]
        public virtual void setBreakTheGlass(BreakTheGlass value)
        {
            this.breakTheGlass = value;
        }
    }
}
