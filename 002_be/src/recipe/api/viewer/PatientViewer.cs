/*
 * A stateless viewer obtained through the patient factory. Like the other viewers, it takes part
 * in the visitor scheme only by passing itself to the visitor's on method.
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
	public class PatientViewer : global::java.lang.Object, global::be.recipe.api.executor.ExecutorViewer
	{
		[global::IKVM.Attributes.LineNumberTable(6)]
		public PatientViewer()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 140, 98, 106 })]
		public virtual void visit(global::be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			// Carries no data, so the visitor learns only which kind of viewer called it.
			visitor.on(this);
		}

		[global::IKVM.Attributes.LineNumberTable(13)]
		public static global::be.recipe.api.viewer.PatientViewer patient()
		{
			return new PatientViewer();
		}
	}
}
