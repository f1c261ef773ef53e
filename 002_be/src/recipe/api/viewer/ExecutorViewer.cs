/*
 * A viewer identified by one executor's ID and type, taking part in the same visitor scheme as the
 * other viewers. The string factory converts raw text through Executor.ID.executorId and
 * Executor.Type.executorType. It then delegates to the typed factory, which calls the public
 * constructor. Both values are set there and have private setters, so they do not change
 * afterwards.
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

namespace be.recipe.api.viewer
{
	/// <summary>
	/// Shares its simple name with the be.recipe.api.executor.ExecutorViewer interface it
	/// implements. The fully qualified names keep the two apart.
	/// </summary>
	public class ExecutorViewer : global::java.lang.Object, global::be.recipe.api.executor.ExecutorViewer
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::be.recipe.api.executor.Executor.ID executorId
		{
			[global::IKVM.Attributes.HideFromJava]
			get;
			[global::IKVM.Attributes.HideFromJava]
			private set;
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public global::be.recipe.api.executor.Executor.Type type
		{
			[global::IKVM.Attributes.HideFromJava]
			get;
			[global::IKVM.Attributes.HideFromJava]
			private set;
		}

		[global::IKVM.Attributes.LineNumberTable(32)]
		public static global::be.recipe.api.viewer.ExecutorViewer executor(string id, string type)
		{
			return executor(global::be.recipe.api.executor.Executor.ID.executorId(id), global::be.recipe.api.executor.Executor.Type.executorType(type));
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 138, 98, 105, 104, 104 })]
		public ExecutorViewer(global::be.recipe.api.executor.Executor.ID executor, global::be.recipe.api.executor.Executor.Type type)
		{
			this.executorId = executor;
			this.type = type;
		}

		[global::IKVM.Attributes.LineNumberTable(28)]
		public static global::be.recipe.api.viewer.ExecutorViewer executor(global::be.recipe.api.executor.Executor.ID id, global::be.recipe.api.executor.Executor.Type type)
		{
			return new ExecutorViewer(id, type);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 136, 66, 106 })]
		public virtual void visit(global::be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			// Hands itself to the visitor, which can then read executorId and type.
			visitor.on(this);
		}
	}
}
