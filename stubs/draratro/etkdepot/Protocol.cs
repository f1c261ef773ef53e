// Stand-in for the key directory's schema (be.belvilio.draratro.etkdepot._1_0.protocol): the JAXB beans of a
// GetEtk request (search criteria: identifiers by type, value and application) and its response (the ETK, or the
// matching ETKs, or errors).
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.etkdepot._1_0.protocol
{
	[XmlType(name = "IdentifierType", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "type", "value", "applicationID" })]
	[XmlAccessorType("FIELD")]
	public class IdentifierType : java.lang.Object
	{
		[XmlElement(name = "Type", required = true)]
		protected internal string type;

		[XmlElement(name = "Value", required = true)]
		protected internal string value;

		[XmlElement(name = "ApplicationID")]
		protected internal string applicationID;

		public virtual string getType() => type;

		public virtual void setType(string value) { type = value; }

		public virtual string getValue() => value;

		public virtual void setValue(string value) { this.value = value; }

		public virtual string getApplicationID() => applicationID;

		public virtual void setApplicationID(string value) { applicationID = value; }
	}

	[XmlType(name = "SearchCriteriaType", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "identifiers" })]
	[XmlAccessorType("FIELD")]
	public class SearchCriteriaType : java.lang.Object
	{
		[XmlElement(name = "Identifier", required = true)]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/etkdepot/_1_0/protocol/IdentifierType;>;")]
		protected internal java.util.List identifiers;

		/// <summary>The live list of identifiers (IdentifierType), made on first use.</summary>
		public virtual java.util.List getIdentifiers()
		{
			if (identifiers == null)
				identifiers = new java.util.ArrayList();
			return identifiers;
		}
	}

	[XmlRootElement(name = "GetEtkRequest", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "searchCriteria" })]
	[XmlAccessorType("FIELD")]
	public class GetEtkRequest : java.lang.Object
	{
		[XmlElement(name = "SearchCriteria", required = true)]
		protected internal SearchCriteriaType searchCriteria;

		public virtual SearchCriteriaType getSearchCriteria() => searchCriteria;

		public virtual void setSearchCriteria(SearchCriteriaType value) { searchCriteria = value; }
	}

	[XmlType(name = "ErrorType", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "code", "message" })]
	[XmlAccessorType("FIELD")]
	public class ErrorType : java.lang.Object
	{
		[XmlElement(name = "Code", required = true)]
		protected internal string code;

		[XmlElement(name = "Message")]
		protected internal string message;

		public virtual string getCode() => code;

		public virtual void setCode(string value) { code = value; }

		public virtual string getMessage() => message;

		public virtual void setMessage(string value) { message = value; }
	}

	[XmlType(name = "MatchingEtk", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "identifiers" })]
	[XmlAccessorType("FIELD")]
	public class MatchingEtk : java.lang.Object
	{
		[XmlElement(name = "Identifier", required = true)]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/etkdepot/_1_0/protocol/IdentifierType;>;")]
		protected internal java.util.List identifiers;

		/// <summary>The live list of identifiers (IdentifierType) of this ETK, made on first use.</summary>
		public virtual java.util.List getIdentifiers()
		{
			if (identifiers == null)
				identifiers = new java.util.ArrayList();
			return identifiers;
		}
	}

	[XmlRootElement(name = "GetEtkResponse", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etkdepot:1_0:protocol", propOrder = new[] { "etk", "matchingEtks", "errors" })]
	[XmlAccessorType("FIELD")]
	public class GetEtkResponse : java.lang.Object
	{
		[XmlElement(name = "ETK")]
		protected internal byte[] etk;

		[XmlElement(name = "MatchingEtk")]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/etkdepot/_1_0/protocol/MatchingEtk;>;")]
		protected internal java.util.List matchingEtks;

		[XmlElement(name = "Error")]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/etkdepot/_1_0/protocol/ErrorType;>;")]
		protected internal java.util.List errors;

		/// <summary>The ETK (DER certificate) when exactly one matched, else null.</summary>
		public virtual byte[] getETK() => etk;

		public virtual void setETK(byte[] value) { etk = value; }

		/// <summary>The live list of MatchingEtk, made on first use.</summary>
		public virtual java.util.List getMatchingEtks()
		{
			if (matchingEtks == null)
				matchingEtks = new java.util.ArrayList();
			return matchingEtks;
		}

		/// <summary>The live list of ErrorType, made on first use.</summary>
		public virtual java.util.List getErrors()
		{
			if (errors == null)
				errors = new java.util.ArrayList();
			return errors;
		}
	}
}
