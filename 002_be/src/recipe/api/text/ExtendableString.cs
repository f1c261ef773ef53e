/*
 * Wraps a non-blank string as an immutable CharSequence that subclasses build on. The protected
 * constructor rejects null and whitespace-only text. length, charAt and subSequence read the
 * wrapped string, and equality is by exact text. The static construct helper turns optional raw
 * text into a subclass instance, giving null for null or blank input instead of throwing.
 */
using System;
using System.CodeDom.Compiler;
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
	public class ExtendableString : global::java.lang.Object, global::java.lang.CharSequence.__Interface
	{
		/// <summary>
		/// Set once in the constructor, and never null or blank once construction succeeds.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string value;

		[global::IKVM.Attributes.LineNumberTable(38)]
		public override string toString()
		{
			return value;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 140, 66, 105, 119, 127, 2, 104 })]
		protected internal ExtendableString(string value)
		{
			if (value == null)
			{
				throw new global::java.lang.IllegalArgumentException("Must not be null!");
			}
			// trim strips leading and trailing characters up to the space character, so "  " or
			// "\t\n" is rejected here. " a " passes and is kept untrimmed.
			if (global::java.lang.String.instancehelper_isEmpty(global::java.lang.String.instancehelper_trim(value)))
			{
				throw new global::java.lang.IllegalArgumentException("Must not be blank!");
			}
			this.value = value;
		}

		[global::IKVM.Attributes.LineNumberTable(16)]
		public virtual int length()
		{
			return value.Length;
		}

		[global::IKVM.Attributes.LineNumberTable(21)]
		public virtual char charAt(int index)
		{
			return value[index];
		}

		[global::IKVM.Attributes.LineNumberTable(26)]
		public virtual global::java.lang.CharSequence subSequence(int start, int end)
		{
			return global::java.lang.String.instancehelper_subSequence(value, start, end);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 135, 162, 108, 122 })]
		public override bool equals(object candidate)
		{
			ExtendableString other = candidate as ExtendableString;
			// The as cast accepts any subclass, so two different subclasses wrapping the same text
			// compare equal. Anything else, including null, is unequal.
			if (other != null)
			{
				return string.Equals(value, other.value, StringComparison.Ordinal);
			}
			return false;
		}

		public override int hashCode()
		{
			// Matches equals: equal texts give equal hashes.
			return value.GetHashCode();
		}

		[global::IKVM.Attributes.Signature("<T:Lbe/recipe/api/text/ExtendableString;>(Ljava/lang/String;Ljava8/util/function/Function<Ljava/lang/String;TT;>;)TT;")]
		[global::IKVM.Attributes.LineNumberTable(43)]
		public static ExtendableString construct(string value, global::java8.util.function.Function constructor)
		{
			// For example, null or "   " returns null without calling constructor. "abc" calls
			// constructor.apply("abc"), and the cast throws if the function returns something that
			// is not an ExtendableString.
			if (value == null || global::java.lang.String.instancehelper_isEmpty(global::java.lang.String.instancehelper_trim(value)))
			{
				return null;
			}
			return (ExtendableString)constructor.apply(value);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual global::java.util.stream.IntStream chars()
		{
			// Default CharSequence behaviour, built on length and charAt above.
			return global::java.lang.CharSequence.__DefaultMethods.chars(this);
		}

		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public virtual global::java.util.stream.IntStream codePoints()
		{
			return global::java.lang.CharSequence.__DefaultMethods.codePoints(this);
		}

		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.lang.CharSequence(global::be.recipe.api.text.ExtendableString a)
		{
			return global::java.lang.CharSequence.Cast(a);
		}
	}
}
