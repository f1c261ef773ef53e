/*
 * Describes one entry of a rids history listing: a rid string paired with a PrescriptionStatus. It
 * has a getter and a setter for each field, with no validation. The XML binding reads the fields
 * directly and writes rid before prescriptionStatus.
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
	[XmlTypeAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlType;", 
		"name", "listRidsHistoryResultItem", 
		"propOrder", new object[]
		{
			(byte)91, 
			"rid", 
			"prescriptionStatus"
		}
	})]
	[XmlRootElementAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", 
		"namespace", "http:/services.recipe.be/prescriber"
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
	public class ListRidsHistoryResultItem
	{
		// With no element annotation, this binds to an element named rid that is not marked
		// required.
		protected internal string rid;

		// Declares the status as xs:string in the schema, so it travels as text rather than as a
		// nested structure.
		[XmlSchemaTypeAttribute(new object[]
		{
			(byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", 
			"name", "string"
		})]
		protected internal PrescriptionStatus prescriptionStatus;

		[LineNumberTable(45)]
		public ListRidsHistoryResultItem()
		{
		}

		[LineNumberTable(60)]
		public virtual string getRid()
		{
			return this.rid;
		}

		[LineNumberTable(new byte[]
		{
			159, 124, 66, 104
		})]
		public virtual void setRid(string value)
		{
			// Null is accepted and simply leaves the rid element out when the object is
			// marshalled.
			this.rid = value;
		}

		[LineNumberTable(84)]
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		[LineNumberTable(new byte[]
		{
			159, 118, 66, 104
		})]
		public virtual void setPrescriptionStatus(PrescriptionStatus value)
		{
			this.prescriptionStatus = value;
		}
	}
}
