/*
 * Request for a list of feedbacks, holding one required secured-content element bound to XML
 * through the field. Field access means the binder ignores the accessor methods, so marshalling
 * depends only on the field value. The listing criteria travel inside the secured payload and not
 * as plain elements of this type.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using V4 = be.belvilio.draratro.recipe.core.v4;
	
	using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
	using XmlAccessType = javax.xml.bind.annotation.XmlAccessType;
	using XmlAccessorType = javax.xml.bind.annotation.XmlAccessorTypeAttribute;
	using XmlElement = javax.xml.bind.annotation.XmlElementAttribute;
	using XmlType = javax.xml.bind.annotation.XmlTypeAttribute;

	[System.Serializable]
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"ListFeedbacksRequestType", PropOrder:new string[]{"securedListFeedbacksRequest"})]
	public class ListFeedbacksRequestType : RequestType
	{
		// Required and not nillable, so it must be set with content before the request is
		// marshalled.
		[XmlElement(Name:"SecuredListFeedbacksRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedListFeedbacksRequest;

		public ListFeedbacksRequestType()
		{
		}

		// Assigns the reference as given, with no check; the last call wins.
		public virtual void setSecuredListFeedbacksRequest(V4.SecuredContentType value)
		{
			this.securedListFeedbacksRequest = value;
		}

		public virtual V4.SecuredContentType getSecuredListFeedbacksRequest()
		{
			return this.securedListFeedbacksRequest;
		}

		// Deserialization constructor that passes info and context to the base class; the
		// attribute keeps it out of the Java-facing API.
		[HideFromJava]
		protected ListFeedbacksRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
