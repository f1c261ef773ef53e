/*
 * Carries a prescription history result as one byte array in the XML element
 * ListPrescriptionHistoryResultSealed. It can also be serialized as a Java Serializable or through
 * .NET ISerializable. Both .NET paths hand the object to IKVM's internal Serialization helpers:
 * writeObject when saving, and readObject in the protected constructor when restoring, so the two
 * must stay paired.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistoryResponse")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [global::System.Serializable]
    public class ListPrescriptionHistoryResponse
        : global::java.lang.Object
        , global::java.io.Serializable.__Interface
        , global::System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Version id for Java serialization; data written under a different value will not load
        /// into this class.
        /// </summary>
        private const long serialVersionUID = 1L;

        public ListPrescriptionHistoryResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given; no copy is made and null is accepted.
        /// </summary>
        public ListPrescriptionHistoryResponse(byte[] listPrescriptionHistoryResultSealed)
        {
            this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
        }

        [XmlElement(name = "ListPrescriptionHistoryResultSealed")]
        protected internal byte[] listPrescriptionHistoryResultSealed;

        public virtual void setListPrescriptionHistoryResultSealed(byte[] listPrescriptionHistoryResultSealed)
        {
            this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
        }

        public virtual byte[] getListPrescriptionHistoryResultSealed() => listPrescriptionHistoryResultSealed;

        /// <summary>
        /// Lets the object be passed wherever a java.io.Serializable is expected, converting it
        /// through Serializable.Cast.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(ListPrescriptionHistoryResponse value)
        {
            return global::java.io.Serializable.Cast(value);
        }

        [global::IKVM.Attributes.HideFromJava]
        [global::System.Security.SecurityCritical()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

        /// <summary>
        /// The explicit interface member forwards to the protected virtual GetObjectData, so a
        /// subclass that overrides that method changes what .NET serialization writes.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { GetObjectData(info, context); }

        /// <summary>
        /// Deserialization constructor called by .NET; it restores the fields through readObject
        /// from the same SerializationInfo that GetObjectData filled.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected ListPrescriptionHistoryResponse(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
