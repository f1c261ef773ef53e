/*
 * A stateless viewer that takes part in the executor-viewer visitor scheme by handing itself to
 * the visitor. Its two factories, all and allExecutors, each return a new instance and differ only
 * in their declared return type.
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
	public class AllViewer : global::java.lang.Object, global::be.recipe.api.executor.ExecutorViewer
	{
		[global::IKVM.Attributes.LineNumberTable(9)]
		public static global::be.recipe.api.viewer.AllViewer all()
		{
			return new AllViewer();
		}

		[global::IKVM.Attributes.LineNumberTable(6)]
		public AllViewer()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(13)]
		public static global::be.recipe.api.executor.ExecutorViewer allExecutors()
		{
			return new AllViewer();
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 138, 130, 106 })]
		public virtual void visit(global::be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			// Passing this with its concrete type lets the visitor's overloads tell this viewer
			// apart from the other viewers.
			visitor.on(this);
		}
	}
}
