/*
 * Carries one byte array under the XML element PutVisionResultSealed, and supports .NET
 * serialization by handing the work to the runtime's Serialization helper. GetObjectData writes
 * the whole object into the SerializationInfo, and the protected constructor reads it back.
 */
using IKVM.Attributes;
using ikvm.@internal;
using java.io;
using java.lang;
using javax.xml.bind.annotation;
using System.Runtime.Serialization;
using System.Security;

namespace be.business.connector.recipe.patient.domain
{
	[System.Serializable]
	[XmlTypeAttribute(name = "PutVisionResponse")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	public class PutVisionResponse : Object, Serializable.__Interface, ISerializable
	{
		// Java serialization version identifier for this class.
		private const long serialVersionUID = 1L;

		[XmlElementAttribute(name = "PutVisionResultSealed")]
		protected internal byte[] putVisionResultSealed;

		[LineNumberTable(new byte[]
		{
			159,
			135,
			130,
			105
		})]
		public PutVisionResponse()
		{
		}

		[LineNumberTable(39)]
		public virtual byte[] getPutVisionResultSealed()
		{
			return this.putVisionResultSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			130,
			98,
			104
		})]
		public virtual void setPutVisionResultSealed(byte[] putVisionResultSealed)
		{
			this.putVisionResultSealed = putVisionResultSealed;
		}

		// Protected and virtual so a subclass can override what is written. The explicit
		// ISerializable method below forwards here.
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// The .NET formatter calls this constructor to rebuild an instance. It must read what
		// GetObjectData wrote.
		[HideFromJava]
		protected PutVisionResponse(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
