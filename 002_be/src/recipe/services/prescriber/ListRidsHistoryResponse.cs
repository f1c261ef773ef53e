/*
 * Wraps a single required byte array that is exchanged as the ListRidsHistoryResultSealed element,
 * exposed through one getter and one setter. The class does not interpret, decode or validate
 * these bytes; it only holds them for the XML binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ms = System.Reflection;

namespace be.recipe.services.prescriber
{
	[XmlRootElementAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", 
		"namespace", "http:/services.recipe.be/prescriber"
	})]
	[XmlTypeAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlType;", 
		"name", "listRidsHistoryResponse", 
		"propOrder", new object[]
		{
			(byte)91, 
			"listRidsHistoryResultSealed"
		}
	})]
	[XmlAccessorTypeAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", 
		"value", new object[]
		{
			(byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", 
			"FIELD"
		}
	})]
	public class ListRidsHistoryResponse
	{
		// The explicit element name begins with a capital L, so the XML element is
		// ListRidsHistoryResultSealed while the field itself keeps a lower-case first letter.
		[XmlElementAttribute(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", 
			"name", "ListRidsHistoryResultSealed", 
			"required", true
		})]
		protected internal byte[] listRidsHistoryResultSealed;

		[LineNumberTable(42)]
		public ListRidsHistoryResponse()
		{
		}

		[LineNumberTable(55)]
		public virtual byte[] getListRidsHistoryResultSealed()
		{
			return this.listRidsHistoryResultSealed;
		}

		[LineNumberTable(new byte[]
		{
			159, 126, 130, 104
		})]
		public virtual void setListRidsHistoryResultSealed(byte[] value)
		{
			// Stores the reference without copying it or checking for null, even though the
			// element is marked required.
			this.listRidsHistoryResultSealed = value;
		}
	}
}
