/*
 * Carries the request data for listing rids history: a required symmKey byte array, an optional
 * activeResults flag, a Page and a session byte array, on top of whatever PartyIdentification
 * contributes. Each field has a plain getter and setter with no checks or copying, and the XML
 * binding reads and writes the fields themselves. Elements are written in the order symmKey,
 * activeResults, page, session.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ms = System.Reflection;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// FIELD access makes the XML binding marshal the protected fields directly rather than going
	/// through the getters and setters, so every name in propOrder must match a field name exactly.
	/// </summary>
	[XmlAccessorTypeAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", 
		"value", new object[]
		{
			(byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", 
			"FIELD"
		}
	})]
	[XmlTypeAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlType;", 
		"name", "listRidsHistoryParam", 
		"propOrder", new object[]
		{
			(byte)91, 
			"symmKey", 
			"activeResults", 
			"page", 
			"session"
		}
	})]
	[XmlRootElementAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", 
		"namespace", "http:/services.recipe.be/prescriber"
	})]
	public class ListRidsHistoryParam : PartyIdentification
	{
		// required=true only marks the element as mandatory in the schema; setSymmKey itself
		// accepts null without complaint.
		[XmlElementAttribute(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", 
			"required", true
		})]
		protected internal byte[] symmKey;

		// A java.lang.Boolean rather than bool, so null can stand for an element that was never
		// set.
		protected internal java.lang.Boolean activeResults;

		protected internal Page page;

		protected internal byte[] session;

		[LineNumberTable(new byte[]
		{
			159, 123, 162, 104
		})]
		public virtual void setSymmKey(byte[] value)
		{
			// The caller's array reference is stored as-is, so later changes to that array are
			// visible through this object.
			this.symmKey = value;
		}

		[LineNumberTable(50)]
		public ListRidsHistoryParam()
		{
		}

		[LineNumberTable(68)]
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		// Returns the same field as getActiveResults, so the result may be null.
		[LineNumberTable(91)]
		public virtual java.lang.Boolean isActiveResults()
		{
			return this.activeResults;
		}

		[LineNumberTable(new byte[]
		{
			159, 117, 162, 104
		})]
		public virtual void setActiveResults(java.lang.Boolean value)
		{
			this.activeResults = value;
		}

		[LineNumberTable(115)]
		public virtual Page getPage()
		{
			return this.page;
		}

		[LineNumberTable(new byte[]
		{
			159, 111, 162, 104
		})]
		public virtual void setPage(Page value)
		{
			this.page = value;
		}

		[LineNumberTable(138)]
		public virtual byte[] getSession()
		{
			return this.session;
		}

		[LineNumberTable(new byte[]
		{
			159, 105, 98, 104
		})]
		public virtual void setSession(byte[] value)
		{
			this.session = value;
		}

		[LineNumberTable(153)]
		public virtual java.lang.Boolean getActiveResults()
		{
			return this.activeResults;
		}
	}
}
