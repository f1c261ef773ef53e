// Stand-in for the key service's schema (be.belvilio.draratro.etee.kgss._1_0.protocol): the JAXB beans of the
// requests for a new key (with its allowed readers) and for an existing key by id, and of their answers.
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.etee.kgss._1_0.protocol
{
	/// <summary>An allowed reader: who has an attribute (namespace, name) with one of the values (any value when none).</summary>
	[XmlType(name = "CredentialType", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol", propOrder = new[] { "namespace", "name", "values" })]
	[XmlAccessorType("FIELD")]
	public class CredentialType : java.lang.Object
	{
		[XmlElement(name = "Namespace", required = true)]
		protected internal string @namespace;

		[XmlElement(name = "Name", required = true)]
		protected internal string name;

		[XmlElement(name = "Value")]
		[IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal java.util.List values;

		public virtual string getNamespace() => @namespace;

		public virtual void setNamespace(string value) { @namespace = value; }

		public virtual string getName() => name;

		public virtual void setName(string value) { name = value; }

		/// <summary>The live list of values (strings), made on first use.</summary>
		public virtual java.util.List getValues()
		{
			if (values == null)
				values = new java.util.ArrayList();
			return values;
		}
	}

	[XmlRootElement(name = "GetNewKeyRequestContent", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol", propOrder = new[] { "allowedReaders", "etk" })]
	[XmlAccessorType("FIELD")]
	public class GetNewKeyRequestContent : java.lang.Object
	{
		[XmlElement(name = "AllowedReader", required = true)]
		[IKVM.Attributes.Signature("Ljava/util/List<Lbe/belvilio/draratro/etee/kgss/_1_0/protocol/CredentialType;>;")]
		protected internal java.util.List allowedReaders;

		[XmlElement(name = "ETK", required = true)]
		protected internal byte[] etk;

		/// <summary>The live list of allowed readers (CredentialType), made on first use.</summary>
		public virtual java.util.List getAllowedReaders()
		{
			if (allowedReaders == null)
				allowedReaders = new java.util.ArrayList();
			return allowedReaders;
		}

		/// <summary>The ETK of the requester, that the new key is sealed for.</summary>
		public virtual byte[] getETK() => etk;

		public virtual void setETK(byte[] value) { etk = value; }
	}

	[XmlRootElement(name = "GetNewKeyResponseContent", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol", propOrder = new[] { "newKey", "newKeyIdentifier" })]
	[XmlAccessorType("FIELD")]
	public class GetNewKeyResponseContent : java.lang.Object
	{
		[XmlElement(name = "NewKey", required = true)]
		protected internal byte[] newKey;

		[XmlElement(name = "NewKeyIdentifier", required = true)]
		protected internal byte[] newKeyIdentifier;

		public virtual byte[] getNewKey() => newKey;

		public virtual void setNewKey(byte[] value) { newKey = value; }

		public virtual byte[] getNewKeyIdentifier() => newKeyIdentifier;

		public virtual void setNewKeyIdentifier(byte[] value) { newKeyIdentifier = value; }
	}

	[XmlRootElement(name = "GetKeyRequestContent", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol", propOrder = new[] { "keyIdentifier", "etk" })]
	[XmlAccessorType("FIELD")]
	public class GetKeyRequestContent : java.lang.Object
	{
		[XmlElement(name = "KeyIdentifier", required = true)]
		protected internal byte[] keyIdentifier;

		[XmlElement(name = "ETK", required = true)]
		protected internal byte[] etk;

		public virtual byte[] getKeyIdentifier() => keyIdentifier;

		public virtual void setKeyIdentifier(byte[] value) { keyIdentifier = value; }

		/// <summary>The ETK of the requester, that the key is sealed for.</summary>
		public virtual byte[] getETK() => etk;

		public virtual void setETK(byte[] value) { etk = value; }
	}

	[XmlRootElement(name = "GetKeyResponseContent", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol")]
	[XmlType(name = "", @namespace = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol", propOrder = new[] { "key" })]
	[XmlAccessorType("FIELD")]
	public class GetKeyResponseContent : java.lang.Object
	{
		[XmlElement(name = "Key", required = true)]
		protected internal byte[] key;

		public virtual byte[] getKey() => key;

		public virtual void setKey(byte[] value) { key = value; }
	}
}
