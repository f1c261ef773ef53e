/*
 * Unchecked exception that carries the ValidationReport which caused a rejection.
 * ValidationReport.Simple.ifRejectedThrow throws it, passing itself as the report. The exception
 * is built without a message, so the report is reached through report() or shown by toString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using be.recipe.api.constraints;
using Serializable = System.SerializableAttribute;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api.constraints
{
	[Serializable]
	[SourceFile("Rejected.java")]
	public class Rejected : IllegalArgumentException
	{
		[Modifiers(Modifiers.Private)]
		private ValidationReport validationReport;

		[LineNumberTable(new byte[] { 159, 141, 162, 105, 104 })]
		public Rejected(ValidationReport report) : base()
		{
			// The report is kept by reference, so callers read the very report that was rejected.
			validationReport = report;
		}

		[LineNumberTable(12)]
		public virtual ValidationReport report()
		{
			return validationReport;
		}

		[LineNumberTable(17)]
		public override string toString()
		{
			// For example, this produces Rejected{report=ValidationReport{violations=[...]}} using
			// the report's own toString.
			return new StringBuilder().append("Rejected{report=").append(validationReport).append('}')
				.toString();
		}

		/// <summary>
		/// Used by .NET serialization; this path assigns no report.
		/// </summary>
		[HideFromJava]
		protected Rejected(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
