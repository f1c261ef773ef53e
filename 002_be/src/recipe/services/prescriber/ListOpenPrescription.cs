/*
 * Request element for listing open prescriptions. It is bound to XML by field, with three required
 * child elements in the order GetListOpenPrescriptionParamSealed, ProgramIdentification, Mguid. It
 * is a plain holder: each setter stores its value without checks, and the required markings affect
 * only the XML binding, not these setters.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;

namespace be.recipe.services.prescriber
{
    [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescription", "propOrder", new object[] { (byte)91, "getListOpenPrescriptionParamSealed", "programIdentification", "mguid" } })]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "listOpenPrescription" })]
    public class ListOpenPrescription : Object
    {
        // Sealed request parameters as raw bytes, which standard XML binding writes as base64
        // text. The array is stored and returned by reference, without copying.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetListOpenPrescriptionParamSealed", "required", true })]
        protected internal byte[] getListOpenPrescriptionParamSealed;

        // Required in the XML, though null is accepted here and then fails only at binding.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        // Third and last element in propOrder, bound under the element name Mguid.
        [global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;

        [LineNumberTable(46)]
        public ListOpenPrescription()
        {
        }

        [LineNumberTable(63)]
        public virtual byte[] getGetListOpenPrescriptionParamSealed()
        {
            return getListOpenPrescriptionParamSealed;
        }

        [LineNumberTable(new byte[]
        {
            159,
            124,
            130,
            104
        })]
        public virtual void setGetListOpenPrescriptionParamSealed(byte[] value)
        {
            // Keeps the caller's array, so later changes to it alter what gets marshalled.
            getListOpenPrescriptionParamSealed = value;
        }

        [LineNumberTable(86)]
        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        [LineNumberTable(new byte[]
        {
            159,
            118,
            130,
            104
        })]
        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        [LineNumberTable(110)]
        public virtual string getMguid()
        {
            return mguid;
        }

        [LineNumberTable(new byte[]
        {
            159,
            112,
            130,
            104
        })]
        public virtual void setMguid(string value)
        {
            mguid = value;
        }
    }
}
