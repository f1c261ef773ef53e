/*
 * Carries one byte array as the payload of the ListPrescriptionHistoryResponse XML root element,
 * set through the one-argument constructor or the setter and read through the getter. It also
 * takes part in .NET runtime serialization: the explicit ISerializable method forwards to an
 * overridable GetObjectData, which passes the object to IKVM's Serialization.writeObject, and the
 * protected info constructor restores it with Serialization.readObject.
 */
using IKVM.Attributes;
using ikvm.@internal;
using System.Runtime.Serialization;
using System;
namespace be.business.connector.recipe.executor.domain
{
	
	
	[System.SerializableAttribute()]
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "ListPrescriptionHistoryResponse")]
	[Implements(new string[] {"java.io.Serializable"})]
	public class ListPrescriptionHistoryResponse : java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		// Java serialization version identifier for this class.
		private const long serialVersionUID = 1L;
		// With FIELD access, JAXB binds this field itself rather than the accessors, and writes
		// the byte array as base64 text.
		[javax.xml.bind.annotation.XmlElementAttribute(name = "ListPrescriptionHistoryResultSealed")]
		protected internal byte[] listPrescriptionHistoryResultSealed;
		
		[LineNumberTable(new byte[]{159, 134, 66, 105})]
		public ListPrescriptionHistoryResponse()
		{
		}
		
		
		[LineNumberTable(new byte[]{159, 134, 162, 105, 104})]
		public ListPrescriptionHistoryResponse(byte[] listPrescriptionHistoryResultSealed)
		{
			// Stores the caller's array reference, so later changes to that array show up here.
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}
		
		[LineNumberTable(40)]
		public virtual byte[] getListPrescriptionHistoryResultSealed()
		{
			return listPrescriptionHistoryResultSealed;
		}
		
		[LineNumberTable(new byte[]{159, 131, 66, 104})]
		public virtual void  setListPrescriptionHistoryResultSealed(byte[] listPrescriptionHistoryResultSealed)
		{
			this.listPrescriptionHistoryResultSealed = listPrescriptionHistoryResultSealed;
		}
		
		void  System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Forwards to the protected method so that a subclass can change what is written by
			// overriding it.
			GetObjectData(info, context);
		}
		
		[HideFromJava]
		[System.Security.SecurityCritical]
		protected virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}
		
		[HideFromJava]
		protected ListPrescriptionHistoryResponse(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}
