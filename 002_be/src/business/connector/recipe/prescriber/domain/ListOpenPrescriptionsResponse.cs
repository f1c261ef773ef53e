/*
 * A response wrapper that holds one byte array, which JAXB binds by field access to the
 * ListOpenPrescriptionsResultSealed element. It can be built empty, as JAXB needs, or with the
 * array supplied up front. It supports Java and .NET serialization, the latter by passing the
 * object to the IKVM runtime's writeObject and readObject helpers.
 */
#nullable enable

using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using IKVM.Runtime.JNI;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "ListOpenPrescriptionsResponse")]
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public class ListOpenPrescriptionsResponse : global::java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		// This is the Java serialization version marker. Changing it breaks deserialization of
		// data written with the current value.
		private const long serialVersionUID = 1L;
		
		[XmlElement(Name = "ListOpenPrescriptionsResultSealed")]
		protected internal byte[] listOpenPrescriptionsResultSealed;
		
		[LineNumberTable(new byte[] { 159, 135, 130, 105 })]
		public ListOpenPrescriptionsResponse()
		{
		}
		
		// The caller's array is stored by reference, so later changes to that array show up in the
		// response.
		[LineNumberTable(new byte[] { 159, 133, 162, 105, 104 })]
		public ListOpenPrescriptionsResponse(byte[] listOpenPrescriptionsResultSealed)
		{
			this.listOpenPrescriptionsResultSealed = listOpenPrescriptionsResultSealed;
		}
		
		[LineNumberTable(49)]
		public virtual byte[] getListOpenPrescriptionsResultSealed()
		{
			return listOpenPrescriptionsResultSealed;
		}
		
		[LineNumberTable(new byte[] { 159, 128, 162, 104 })]
		public virtual void setListOpenPrescriptionsResultSealed(byte[] listOpenPrescriptionsResultSealed)
		{
			this.listOpenPrescriptionsResultSealed = listOpenPrescriptionsResultSealed;
		}
		
		[System.Security.SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// This explicit ISerializable entry point forwards to the protected virtual method, so
		// subclasses can change what is written.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		// This is the .NET deserialization constructor. It fills the fields from info through the
		// IKVM helper rather than through either public constructor.
		[HideFromJava]
		protected ListOpenPrescriptionsResponse(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
