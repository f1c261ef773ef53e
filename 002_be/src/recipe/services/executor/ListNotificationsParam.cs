/*
 * Holds the parameters for listing notifications and extends ExecutorRequest. It holds a read
 * flag, the symmKey bytes and an optional page. JAXB binds the fields directly, in the order
 * readFlag, symmKey, page. The setters store their argument without checks.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.executor
{
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listNotificationsParam", "propOrder", new object[] { (byte)91, "readFlag", "symmKey", "page" } })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/executor" })]
    public class ListNotificationsParam : ExecutorRequest
    {
        // This is a primitive bool, so it is written to the XML in every case. It is false when
        // setReadFlag has not been called.
        protected internal bool readFlag;

        // symmKey is required in the schema and written as base64. The setter still accepts null.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
        protected internal byte[] symmKey;

        // Not marked required, so a null page is left out of the marshalled XML.
        protected internal be.recipe.services.core.Page page;
        [LineNumberTable(47)]
        public ListNotificationsParam()
        {
        }
        [LineNumberTable(new byte[] { 159, 120, 162, 104 })]
        public virtual void setSymmKey(byte[] value)
        {
            this.symmKey = value;
        }
        [LineNumberTable(new byte[] { 159, 125, 97, 67, 104 })]
        public virtual void setReadFlag(bool value)
        {
            // The round trip through an int leaves the stored value equal to the argument: true
            // gives 1, and 1 != 0 is true again.
            int num = value ? 1 : 0;
            this.readFlag = (num != 0);
        }
        [LineNumberTable(new byte[] { 159, 114, 162, 104 })]
        public virtual void setPage(be.recipe.services.core.Page value)
        {
            this.page = value;
        }
        [LineNumberTable(61)]
        public virtual bool isReadFlag()
        {
            return this.readFlag;
        }
        [LineNumberTable(80)]
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        [LineNumberTable(103)]
        public virtual be.recipe.services.core.Page getPage()
        {
            return this.page;
        }
    }
}
