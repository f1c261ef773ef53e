/*
 * Holds a result listing made of ListRidsHistoryResultItem entries, a hasMoreResults flag and a
 * session byte array, extending ResponseType. Items are reached only through getItems, which
 * creates the list on first use and hands back the live list for callers to fill or read. The XML
 * binding works on the fields directly, in the order items, hasMoreResults, session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
		"name", "listRidsHistoryResult", 
		"propOrder", new object[]
		{
			(byte)91, 
			"items", 
			"hasMoreResults", 
			"session"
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
	[XmlRootElementAttribute(new object[]
	{
		(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", 
		"namespace", "http:/services.recipe.be/prescriber"
	})]
	public class ListRidsHistoryResult : ResponseType
	{
		// At run time this is a raw java.util.List; the ListRidsHistoryResultItem element type is
		// recorded only in this signature.
		[Signature("Ljava/util/List<Lbe/recipe/services/prescriber/ListRidsHistoryResultItem;>;")]
		protected internal java.util.List items;

		// Null means the element was absent, as distinct from an explicit true or false.
		protected internal java.lang.Boolean hasMoreResults;

		protected internal byte[] session;

		[LineNumberTable(48)]
		public ListRidsHistoryResult()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 123, 162, 108, 140
		})]
		[Signature("()Ljava/util/List<Lbe/recipe/services/prescriber/ListRidsHistoryResultItem;>;")]
		public virtual java.util.List getItems()
		{
			// Lazy creation means getItems never returns null. Because there is no setItems,
			// callers add entries to the returned list itself, and those additions land in this
			// object.
			if (this.items == null)
			{
				this.items = new java.util.ArrayList();
			}
			return this.items;
		}

		[LineNumberTable(94)]
		public virtual java.lang.Boolean isHasMoreResults()
		{
			return this.hasMoreResults;
		}

		[LineNumberTable(new byte[]
		{
			159, 116, 130, 104
		})]
		public virtual void setHasMoreResults(java.lang.Boolean value)
		{
			this.hasMoreResults = value;
		}

		[LineNumberTable(117)]
		public virtual byte[] getSession()
		{
			return this.session;
		}

		[LineNumberTable(new byte[]
		{
			159, 110, 66, 104
		})]
		public virtual void setSession(byte[] value)
		{
			// The array is stored by reference, with no copy.
			this.session = value;
		}

		// Returns the same field as isHasMoreResults, so it may be null.
		[LineNumberTable(132)]
		public virtual java.lang.Boolean getHasMoreResults()
		{
			return this.hasMoreResults;
		}
	}
}
