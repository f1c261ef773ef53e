// Stand-in for the platform's common schema types (be.belvilio.draratro.commons.core.v1/v2, commons.protocol.v1/v2):
// JAXB beans with the status, message and identifier shapes the connector reads, and the bases of the recipe
// protocol's requests and responses.
using System;
using System.Runtime.Serialization;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.belvilio.draratro.commons.core.v1
{
	[Serializable]
	[XmlEnum]
	[XmlType(name = "LangageType")]
	public sealed class LangageType : java.lang.Enum
	{
		[XmlEnumValue("EN")]
		public static readonly LangageType EN;

		[XmlEnumValue("FR")]
		public static readonly LangageType FR;

		[XmlEnumValue("NL")]
		public static readonly LangageType NL;

		private readonly string enumValue;

		private static readonly LangageType[] allValues;

		private LangageType(string str, int i, string v) : base(str, i) { enumValue = v; }

		public static LangageType[] values() => (LangageType[])allValues.Clone();

		public static LangageType valueOf(string name) => (LangageType)java.lang.Enum.valueOf(ClassLiteral<LangageType>.Value, name);

		public string value() => enumValue;

		static LangageType()
		{
			EN = new LangageType("EN", 0, "EN");
			FR = new LangageType("FR", 1, "FR");
			NL = new LangageType("NL", 2, "NL");
			allValues = new[] { EN, FR, NL };
		}

		[Serializable]
		[IKVM.Attributes.HideFromJava]
		public enum __Enum { EN, FR, NL }
	}

	[XmlType(name = "LocalisedString")]
	[XmlAccessorType("FIELD")]
	public class LocalisedString : java.lang.Object
	{
		[XmlValue(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		protected internal string value;

		[XmlAttribute(name = "Lang")]
		protected internal LangageType lang;

		public virtual string getValue() => value;

		public virtual void setValue(string value) { this.value = value; }

		public virtual LangageType getLang() => lang;

		public virtual void setLang(LangageType value) { lang = value; }
	}

	[XmlType(name = "StatusType", propOrder = new[] { "code", "messages" })]
	[XmlAccessorType("FIELD")]
	public class StatusType : java.lang.Object
	{
		[XmlElement(name = "Code", required = true)]
		protected internal string code;

		[XmlElement(name = "Message")]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/commons/core/v1/LocalisedString;>;")]
		protected internal java.util.List messages;

		public virtual string getCode() => code;

		public virtual void setCode(string value) { code = value; }

		/// <summary>The live list of messages (LocalisedString), made on first use.</summary>
		public virtual java.util.List getMessages()
		{
			if (messages == null)
				messages = new java.util.ArrayList();
			return messages;
		}
	}

	[XmlType(name = "IdentifierType", propOrder = new[] { "id", "type" })]
	[XmlAccessorType("FIELD")]
	public class IdentifierType : java.lang.Object
	{
		[XmlElement(name = "Id", required = true)]
		protected internal string id;

		[XmlElement(name = "Type", required = true)]
		protected internal string type;

		public virtual string getId() => id;

		public virtual void setId(string value) { id = value; }

		public virtual string getType() => type;

		public virtual void setType(string value) { type = value; }
	}
}

namespace be.belvilio.draratro.commons.core.v2
{
	/// <summary>The outcome of a request: a status code URN and a message.</summary>
	[XmlType(name = "StatusType", propOrder = new[] { "statusCode", "statusMessage" })]
	[XmlAccessorType("FIELD")]
	public class Status : java.lang.Object
	{
		[XmlElement(name = "StatusCode", required = true)]
		protected internal string statusCode;

		[XmlElement(name = "StatusMessage")]
		protected internal string statusMessage;

		// This stub gives Status getters only; a class generated by JAXB's xjc would also have
		// setStatusCode and setStatusMessage, so only unmarshalling can fill a Status here.
		public virtual string getStatusCode() => statusCode;

		public virtual string getStatusMessage() => statusMessage;
	}

	/// <summary>
	/// This factory has no create methods, unlike an ObjectFactory generated by xjc, which has one
	/// for each type of its package.
	/// </summary>
	[XmlRegistry]
	public class ObjectFactory : java.lang.Object
	{
	}
}

namespace be.belvilio.draratro.commons.protocol.v1
{
	[XmlType(name = "ResponseType", propOrder = new[] { "status" })]
	[XmlAccessorType("FIELD")]
	public class ResponseType : java.lang.Object
	{
		[XmlElement(name = "Status", required = true)]
		protected internal be.belvilio.draratro.commons.core.v1.StatusType status;

		public virtual be.belvilio.draratro.commons.core.v1.StatusType getStatus() => status;

		public virtual void setStatus(be.belvilio.draratro.commons.core.v1.StatusType value) { status = value; }
	}
}

namespace be.belvilio.draratro.commons.protocol.v2
{
	using be.draratro.technicalconnector.adapter;

	/// <summary>Base of the requests: an id and the instant the request was issued.</summary>
	[Serializable]
	[XmlType(name = "RequestType")]
	[XmlAccessorType("FIELD")]
	public class RequestType : java.lang.Object
	{
		[XmlAttribute(name = "Id")]
		protected internal string id;

		[XmlAttribute(name = "IssueInstant", required = true)]
		[XmlJavaTypeAdapter(typeof(XmlDateTimeAdapter))]
		protected internal org.joda.time.DateTime issueInstant;

		public RequestType() { }

		// .NET serialization only; the stand-in keeps no serialized state.
		protected RequestType(SerializationInfo info, StreamingContext context) { }

		public virtual string getId() => id;

		public virtual void setId(string value) { id = value; }

		public virtual org.joda.time.DateTime getIssueInstant() => issueInstant;

		public virtual void setIssueInstant(org.joda.time.DateTime value) { issueInstant = value; }
	}

	/// <summary>Base of the responses: the status, the response's id, the request it answers and when.</summary>
	[Serializable]
	[XmlType(name = "StatusResponseType", propOrder = new[] { "status" })]
	[XmlAccessorType("FIELD")]
	public class StatusResponseType : java.lang.Object
	{
		[XmlElement(name = "Status", required = true)]
		protected internal be.belvilio.draratro.commons.core.v2.Status status;

		[XmlAttribute(name = "Id")]
		protected internal string id;

		[XmlAttribute(name = "InResponseTo")]
		protected internal string inResponseTo;

		[XmlAttribute(name = "IssueInstant", required = true)]
		[XmlJavaTypeAdapter(typeof(XmlDateTimeAdapter))]
		protected internal org.joda.time.DateTime issueInstant;

		public StatusResponseType() { }

		// .NET serialization only; the stand-in keeps no serialized state.
		protected StatusResponseType(SerializationInfo info, StreamingContext context) { }

		public virtual be.belvilio.draratro.commons.core.v2.Status getStatus() => status;

		public virtual void setStatus(be.belvilio.draratro.commons.core.v2.Status value) { status = value; }

		public virtual string getId() => id;

		public virtual void setId(string value) { id = value; }

		public virtual org.joda.time.DateTime getIssueInstant() => issueInstant;

		public virtual void setIssueInstant(org.joda.time.DateTime value) { issueInstant = value; }
	}

	/// <summary>
	/// This factory is empty as well, unlike one generated by xjc, which would create RequestType
	/// and StatusResponseType.
	/// </summary>
	[XmlRegistry]
	public class ObjectFactory : java.lang.Object
	{
	}
}

namespace be.draratro.technicalconnector.adapter
{
	/// <summary>Binds a Joda DateTime to xs:dateTime text.</summary>
	public class XmlDateTimeAdapter : XmlAdapter
	{
		public override object unmarshal(object v) => v == null ? null : org.joda.time.format.ISODateTimeFormat.dateTime().parseDateTime((string)v);

		public override object marshal(object v) => v == null ? null : org.joda.time.format.ISODateTimeFormat.dateTime().print((org.joda.time.DateTime)v);
	}
}
