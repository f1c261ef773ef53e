/*
 * Carries the result of a vision update as one byte array in the XML element
 * PutVisionResultSealed, and supports both Java and .NET serialization. Saving and restoring both
 * go through IKVM's internal Serialization helpers: writeObject in GetObjectData and readObject in
 * the protected constructor.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "PutVisionResponse")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    [global::System.Serializable]
    public class PutVisionResponse
        : global::java.lang.Object
        , global::java.io.Serializable.__Interface
        , global::System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Java serialization version id; data saved under another value will not load.
        /// </summary>
        private const long serialVersionUID = 1L;

        [XmlElement(name = "PutVisionResultSealed")]
        protected internal byte[] putVisionResultSealed;

        /// <summary>
        /// There is no constructor that takes the array, so it has to be set through the setter.
        /// </summary>
        public PutVisionResponse()
        {
        }

        public virtual byte[] getPutVisionResultSealed() => putVisionResultSealed;

        public virtual void setPutVisionResultSealed(byte[] putVisionResultSealed)
        {
            this.putVisionResultSealed = putVisionResultSealed;
        }

        /// <summary>
        /// Converts the object to java.io.Serializable through Serializable.Cast.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(PutVisionResponse value)
        {
            return global::java.io.Serializable.Cast(value);
        }

        [global::IKVM.Attributes.HideFromJava]
        [global::System.Security.SecurityCritical()]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

        /// <summary>
        /// Forwards to the virtual method, so a subclass controls what is written.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { GetObjectData(info, context); }

        [global::IKVM.Attributes.HideFromJava]
        protected PutVisionResponse(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
