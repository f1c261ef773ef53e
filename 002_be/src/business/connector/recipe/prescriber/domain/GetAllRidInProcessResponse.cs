/*
 * A response wrapper that carries one byte array, bound to the GetAllRidInProcessResultSealed XML
 * element. It can also be serialized through both Java and .NET serialization. The .NET
 * ISerializable path passes the whole object to the IKVM runtime's writeObject and readObject
 * helpers, so both mechanisms work from the same fields.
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
	[Serializable]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "GetAllRidInProcessResponse")]
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public class GetAllRidInProcessResponse : global::java.lang.Object, java.io.Serializable.__Interface, ISerializable
	{
		// This is the Java serialization version marker. Changing it makes streams written with
		// the current value fail to deserialize.
		private const long serialVersionUID = 1L;
		
		[XmlElement(Name = "GetAllRidInProcessResultSealed")]
		protected internal byte[] getAllRidInProcessResultSealed;
		
		[LineNumberTable(new byte[] { 159, 135, 130, 105 })]
		public GetAllRidInProcessResponse()
		{
		}
		
		[LineNumberTable(37)]
		public virtual byte[] getGetAllRidInProcessResultSealed()
		{
			return getAllRidInProcessResultSealed;
		}
		
		[LineNumberTable(new byte[] { 159, 131, 98, 104 })]
		public virtual void setGetAllRidInProcessResultSealed(byte[] getAllRidInProcessResultSealed)
		{
			this.getAllRidInProcessResultSealed = getAllRidInProcessResultSealed;
		}
		
		[HideFromJava]
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// This explicit interface implementation forwards to the protected virtual method, so a
		// subclass can override what is written into info.
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		// The .NET formatter calls this deserialization constructor. It fills the fields from info
		// through the IKVM helper instead of running the public constructor.
		[HideFromJava]
		protected GetAllRidInProcessResponse(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
