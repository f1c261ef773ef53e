/*
 * Response element for listing open prescriptions. It carries the sealed result as one byte array,
 * bound by field to the element GetListOpenPrescriptionResultSealed.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptionResponse", "propOrder", new object[] { (byte)91, "getListOpenPrescriptionResultSealed" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "listOpenPrescriptionResponse" })]
    public class ListOpenPrescriptionResponse : Object
    {
        // Not marked required, so the element may be absent and the field then stays null. The
        // array is returned by reference, not copied.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetListOpenPrescriptionResultSealed" })]
        protected internal byte[] getListOpenPrescriptionResultSealed;

        [LineNumberTable(42)]
        public ListOpenPrescriptionResponse()
        {
        }

        [LineNumberTable(55)]
        public virtual byte[] getGetListOpenPrescriptionResultSealed()
        {
            return getListOpenPrescriptionResultSealed;
        }

        [LineNumberTable(new byte[]
        {
            159,
            126,
            130,
            104
        })]
        public virtual void setGetListOpenPrescriptionResultSealed(byte[] value)
        {
            // Stores the array as given, with no copy and no check.
            getListOpenPrescriptionResultSealed = value;
        }
    }
}
