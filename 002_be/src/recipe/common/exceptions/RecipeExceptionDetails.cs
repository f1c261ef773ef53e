/*
 * Describes an error as a code plus a map of localized messages, shaped for both XML binding and
 * serialization. RecipeExceptionDetails holds the code and one ErrorMap. The ErrorMap holds a list
 * of Entry objects, and each Entry pairs a language key with a RecipeError that carries the
 * message text. All three types send .NET ISerializable calls to the IKVM Java serialization
 * helper, so .NET and Java serialization share one field layout. Instances are plain mutable
 * holders: values go in through setters or, for the map, by adding to the list that getEntries
 * returns.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace be.recipe.common.exceptions
{
	
	
	[Implements(new string[] { "java.io.Serializable" })]
	[global::System.Serializable]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RecipeExceptionDetails" })]
    [javax.xml.bind.annotation.XmlRootElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;" })]
    public class RecipeExceptionDetails : Object, java.io.Serializable.__Interface, ISerializable
	{
		
		
		// Java serialization version identifier. Changing it makes instances serialized earlier
		// unreadable by Java deserialization.
		private const long serialVersionUID = 1L;
		
		
		protected internal string code;

		// Marked required for XML binding, so the schema expects an errorMap element. The setter
		// still accepts null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "required", true })]
		protected internal RecipeExceptionDetails.ErrorMap errorMap;

		
		[LineNumberTable(61)]
		public virtual RecipeExceptionDetails.ErrorMap getErrorMap()
		{
			return this.errorMap;
		}
		
		
		[LineNumberTable(21)]
		public RecipeExceptionDetails()
		{
		}
		
		
		[LineNumberTable(new byte[]
		{
			159,
			130,
			98,
			104
		})]
		public virtual void setCode(string value)
		{
			this.code = value;
		}
		
		
		[LineNumberTable(new byte[]
		{
			159,
			124,
			98,
			104
		})]
		public virtual void setErrorMap(RecipeExceptionDetails.ErrorMap value)
		{
			this.errorMap = value;
		}
		
		
		[LineNumberTable(37)]
		public virtual string getCode()
		{
			return this.code;
		}
		
		[HideFromJava]
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

        // The explicit interface member forwards to the protected virtual method, so an override
        // in a subclass is used when a formatter calls through ISerializable.
        void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) {
            GetObjectData(p0, p1);
        }

        // Deserialization constructor that ISerializable requires. The IKVM helper restores the
        // fields that GetObjectData wrote.
        [HideFromJava]
		protected RecipeExceptionDetails(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);

        // With field access, the list field is bound directly, and each element appears as a
        // repeated element named entry.
        [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
		[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "entries" } })]
		[global::System.Serializable]
		[Implements(new string[] { "java.io.Serializable" })]
		public class ErrorMap : Object, java.io.Serializable.__Interface, ISerializable
		{
			
			
			private const long serialVersionUID = 1L;
			
			
			// Holds Entry objects. It stays null until getEntries is first called or a
			// deserializer fills it.
			[Signature("Ljava/util/List<Lbe/recipe/common/exceptions/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			[global::javax.xml.bind.annotation.XmlElementAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "entry" })]
			protected internal global::java.util.List entries;
			
			
			[LineNumberTable(new byte[]
			{
				159,
				107,
				130,
				108,
				140
			})]
			[Signature("()Ljava/util/List<Lbe/recipe/common/exceptions/RecipeExceptionDetails$ErrorMap$Entry;>;")]
			public virtual global::java.util.List getEntries()
			{
				// Creates the list lazily, so this getter never returns null, and callers add
				// entries straight to the live list it returns. Code that reads the entries field
				// directly sees null until this has run once.
				if (this.entries == null)
				{
					this.entries = new global::java.util.ArrayList();
				}
				return this.entries;
			}
			
			
			[LineNumberTable(111)]
			public ErrorMap()
			{
			}
			
			[HideFromJava]
			[System.Security.SecurityCritical]
			protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

            // Same forwarding as the outer class: the formatter reaches the overridable protected
            // method.
            void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) {
                GetObjectData(p0, p1);
            }

            [HideFromJava]
			protected ErrorMap(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);

            // Binds key before value in the XML output, in the order propOrder lists them.
            [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } })]
            [global::System.Serializable]
            [global::javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "", "propOrder", new object[] { (byte)91, "key", "value" } })]
            [Implements(new string[] { "java.io.Serializable" })]
            public class Entry : Object, ISerializable, java.io.Serializable.__Interface
			{
				
				
				private const long serialVersionUID = 1L;
				
				
				// Language key for the message. The exception factory fills it with a locale's
				// language code such as en.
				protected internal string key;

				// Holds the message text for the key's language. The factory creates a new
				// RecipeError for each entry.
				protected internal global::be.recipe.services.core.RecipeError value;
				
				
				[LineNumberTable(191)]
				public virtual string getKey()
				{
					return this.key;
				}
				
				
				[LineNumberTable(215)]
				public virtual global::be.recipe.services.core.RecipeError getValue()
				{
					return this.value;
				}
				
				
				[LineNumberTable(174)]
				public Entry()
				{
				}
				
				
				[LineNumberTable(new byte[]
				{
					159,
					92,
					162,
					104
				})]
				public virtual void setKey(string value)
				{
					this.key = value;
				}
				
				
				[LineNumberTable(new byte[]
				{
					159,
					86,
					162,
					104
				})]
				public virtual void setValue(global::be.recipe.services.core.RecipeError value)
				{
					this.value = value;
				}
				
				[HideFromJava]
				[System.Security.SecurityCritical]
				protected virtual void GetObjectData(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

                // Forwards to the protected virtual method, as the two enclosing classes do.
                void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1) {
                    GetObjectData(p0, p1);
                }

                [HideFromJava]
				protected Entry(SerializationInfo info, StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);
            }
		}
	}
}
