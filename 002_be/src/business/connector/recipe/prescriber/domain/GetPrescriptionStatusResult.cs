/*
 * A result object that adds one PrescriptionStatus value to the fields inherited from ResponseType
 * and supports both Java and .NET serialization. The status can be passed to the constructor or
 * set later, and the default constructor leaves it null. .NET serialization passes the object to
 * the IKVM runtime's writeObject and readObject helpers, so one set of fields serves both
 * mechanisms.
 */
#nullable enable

using System;
using System.Runtime.Serialization;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using javax.xml.bind.annotation;
using be;

namespace be.business.connector.recipe.prescriber.domain
{
	[XmlTypeAttribute(Name = "GetPrescriptionStatusResult")]
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[Serializable]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public class GetPrescriptionStatusResult : ResponseType, Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1L;
		
		// Field access binds this under its field name. The value is stored by reference, and no
		// check is made for null.
		private PrescriptionStatus prescriptionStatus;
		
		[LineNumberTable(new byte[] { 159, 136, 162, 105 })]
		public GetPrescriptionStatusResult()
		{
		}
		
		[LineNumberTable(36)]
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}
		
		[LineNumberTable(new byte[] { 159, 131, 130, 104 })]
		public virtual void setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}
		
		[LineNumberTable(new byte[] { 159, 128, 66, 105, 104 })]
		public GetPrescriptionStatusResult(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}
		
		// This is protected and virtual so a subclass can extend what goes into info. The explicit
		// interface method below only forwards here.
		[HideFromJava]
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}
		
		// The .NET formatter calls this deserialization constructor. It restores the fields from
		// info through the IKVM helper, so neither public constructor runs.
		[HideFromJava]
		protected GetPrescriptionStatusResult(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}
