/*
 * Carries one byte array under the XML element ListPrescriptionHistoryResultSealed, and can also
 * go through .NET serialization. Both .NET paths hand the work to the runtime's Serialization
 * helper: GetObjectData writes the object into the SerializationInfo, and the protected
 * constructor reads it back.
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
	[global::IKVM.Attributes.Implements(new string[]
	{
		"java.io.Serializable"
	})]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "ListPrescriptionHistoryResponse")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class ListPrescriptionHistoryResponse : Object, Serializable.__Interface, ISerializable
	{
		// Java serialization version identifier for this class.
		private const long serialVersionUID = 1L;

		[XmlElementAttribute(name = "ListPrescriptionHistoryResultSealed")]
		protected internal byte[] listPrescriptionHistoryResultSealed;

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			134,
			66,
			105
		})]
		public ListPrescriptionHistoryResponse()
		{
		}

		// Stores the given array reference as is, and null is accepted.
		[LineNumberTable(new byte[]
		{
			159,
			134,
			162,
			105,
			104
		})]
		public ListPrescriptionHistoryResponse(byte[] listPrescriptionHistoryResultSealed)
		{
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}

		[LineNumberTable(40)]
		public virtual byte[] getListPrescriptionHistoryResultSealed()
		{
			return this.listPrescriptionHistoryResultSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			131,
			66,
			104
		})]
		public virtual void setListPrescriptionHistoryResultSealed(byte[] listPrescriptionHistoryResultSealed)
		{
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// Forwards to the protected virtual method, so a subclass can change what gets written by
		// overriding that one.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		// The .NET formatter calls this constructor to rebuild an instance. It must stay in step
		// with GetObjectData.
		[HideFromJava]
		protected ListPrescriptionHistoryResponse(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
