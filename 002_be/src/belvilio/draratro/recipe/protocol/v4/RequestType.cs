/*
 * Base request type for the v4 recipe protocol. It extends the commons v2 request and adds one
 * required ProgramId XML attribute, shared by every subclass listed in XmlSeeAlso. XmlSeeAlso
 * registers those subclasses with the JAXB context, so an instance of any of them can be bound
 * wherever RequestType is expected.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using global::System;
	using global::System.Runtime.Serialization;
	using global::be.belvilio.draratro.commons.protocol.v2;
	using global::IKVM.Attributes;
	using global::java.io;
	using global::javax.xml.bind.annotation;
	using global::javax.xml.@namespace;

	[XmlType(name = "RequestType")]
	[XmlAccessorType("FIELD")]
	[XmlSeeAlso(new global::System.Type[]
	{
		typeof(UploadFileRequestType),
		typeof(CreatePrescriptionRequestType),
		typeof(ListPrescriptionsRequestType),
		typeof(SendNotificationRequestType),
		typeof(ListFeedbacksRequestType),
		typeof(RevokePrescriptionRequestType),
		typeof(PutFeedbackFlagRequestType),
		typeof(GetPrescriptionRequestType),
		typeof(PutVisionForPrescriberRequestType),
		typeof(GetPrescriptionStatusRequestType),
		typeof(ListRidsHistoryRequestType),
		typeof(ListOpenPrescriptionsRequestType),
		typeof(ListOpenRidsRequestType),
		typeof(GetValidationPropertiesRequestType),
		typeof(GetPrescriptionForExecutorRequestType),
		typeof(CreateFeedbackRequestType),
		typeof(MarkAsDeliveredRequestType),
		typeof(MarkAsArchivedRequestType),
		typeof(MarkAsUnDeliveredRequestType),
		typeof(ListNotificationsRequestType),
		typeof(PutRidsInProcessRequestType),
		typeof(ListRidsInProcessRequestType),
		typeof(ListReservationsRequestType),
		typeof(ListMandatesRequestType),
		typeof(CreateReservationRequestType),
		typeof(PutVisionForPatientRequestType),
		typeof(GetVisionRequestType),
		typeof(ListRelationsRequestType),
		typeof(CreateRelationRequestType),
		typeof(RevokeRelationRequestType),
		typeof(GetExecutorProfileRequestType),
		typeof(UpdateReservationRequestType),
		typeof(UpdateProfileRequestType),
		typeof(GetProfileRequestType),
		typeof(ListPrescriptionHistoryRequestType),
		typeof(GetOpenPrescriptionListRequestType)
	})]
	[Serializable]
	public class RequestType : be.belvilio.draratro.commons.protocol.v2.RequestType
	{
		[LineNumberTable(68)]
		public RequestType()
		{
		}

		// Lets .NET serialization rebuild the object through the base type's serialization
		// constructor.
		[HideFromJava]
		protected RequestType(SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		[LineNumberTable(84)]
		public virtual string getProgramId()
		{
			return programId;
		}

		// Stores the value as given. Null is not rejected here, even though the attribute is
		// declared required for binding.
		[LineNumberTable(new byte[]
		{
			159,
			118,
			66,
			104
		})]
		public virtual void setProgramId(string value)
		{
			programId = value;
		}

		// With field access, JAXB reads and writes this field directly rather than going through
		// the getter. required = true marks ProgramId as a mandatory attribute in the binding.
		[XmlAttribute(name = "ProgramId", required = true)]
		protected internal string programId;
	}
}
