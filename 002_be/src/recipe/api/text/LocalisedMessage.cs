/*
 * Pairs a piece of text with the locale it is written in. A nested Context groups an identifier
 * with a list of locales. Messages are made only through the static message factory, since the
 * constructor is private. Nothing is validated, so a null locale or null text is stored as given.
 * Both types are read-only after construction and expose their parts through plain accessors.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using cli = System;
using java = java;
using ns = be.recipe.api;

namespace be.recipe.api.text
{
	public class LocalisedMessage : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::java.util.Locale messageLocale;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string messageValue;

		[global::IKVM.Attributes.LineNumberTable(24)]
		public static global::be.recipe.api.text.LocalisedMessage message(global::java.util.Locale locale, string value)
		{
			return new LocalisedMessage(locale, value);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 139, 130, 105, 104, 104 })]
		private LocalisedMessage(global::java.util.Locale locale, string value)
		{
			messageLocale = locale;
			messageValue = value;
		}

		[global::IKVM.Attributes.LineNumberTable(20)]
		public static global::be.recipe.api.text.LocalisedMessage.Context context(string id, params global::java.util.Locale[] locales)
		{
			// Arrays.asList wraps the varargs array without copying it. The list is fixed-size and
			// reflects later writes to an array the caller passed in explicitly. With no locales,
			// the context holds an empty list.
			return new Context(id, global::java.util.Arrays.asList((object[])locales));
		}

		[global::IKVM.Attributes.LineNumberTable(28)]
		public virtual global::java.util.Locale locale()
		{
			return messageLocale;
		}

		[global::IKVM.Attributes.LineNumberTable(32)]
		public virtual string value()
		{
			return messageValue;
		}

		[global::IKVM.Attributes.LineNumberTable(37)]
		public override string toString()
		{
			// For example, a French-Belgian locale with the text Bonjour gives "[fr_BE] Bonjour".
			// A null locale prints as "null".
			return new global::java.lang.StringBuilder().append("[").append((object)messageLocale).append("] ").append(messageValue).toString();
		}

		public class Context : global::java.lang.Object
		{
			[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/util/Locale;>;")]
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private global::java.util.List contextLocales;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
			private string contextId;

			[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Ljava/util/Locale;>;)V")]
			[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 131, 66, 105, 104, 104 })]
			public Context(string id, global::java.util.List locales)
			{
				contextId = id;
				contextLocales = locales;
			}

			[global::IKVM.Attributes.LineNumberTable(50)]
			public virtual string id()
			{
				return contextId;
			}

			[global::IKVM.Attributes.Signature("()Ljava8/util/stream/Stream<Ljava/util/Locale;>;")]
			[global::IKVM.Attributes.LineNumberTable(54)]
			public virtual global::java8.util.stream.Stream locales()
			{
				// Each call builds a fresh sequential stream over the stored list, so the locales
				// can be streamed more than once.
				return global::java8.util.stream.StreamSupport.stream(contextLocales);
			}
		}
	}
}
