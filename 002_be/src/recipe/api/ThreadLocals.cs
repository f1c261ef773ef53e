/*
 * Keeps one expiration-date string per thread in a static ThreadLocal. The setter stores a value
 * for the calling thread, and the getter reads it back only on that same thread. The class and
 * both accessors are marked obsolete.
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

namespace be.recipe.api
{
	[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
	[global::System.Obsolete]
	public class ThreadLocals : global::java.lang.Object
	{
		// Every caller shares this one holder, but each thread sees only the value it set itself.
		// A thread that never called the setter reads null.
		[global::IKVM.Attributes.Signature("Ljava/lang/ThreadLocal<Ljava/lang/String;>;")]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static readonly global::java.lang.ThreadLocal expirationDateHolder = new global::java.lang.ThreadLocal();

		[global::IKVM.Attributes.LineNumberTable(9)]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::System.Obsolete]
		public static string expirationDate()
		{
			return (string)expirationDateHolder.get();
		}

		[global::IKVM.Attributes.LineNumberTable(4)]
		public ThreadLocals()
		{
		}

		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::System.Obsolete]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 139, 130, 110 })]
		public static void expirationDate(string dt)
		{
			// The value stays attached to this thread until it is set again. Later work on the
			// same thread sees it unless it is overwritten.
			expirationDateHolder.set(dt);
		}
	}
}
