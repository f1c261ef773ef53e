using be.recipe.api.executor;
using be.recipe.api.viewer;
using java.util.regex;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// The text form of who may see a prescription (its "vision"): empty or "null" for every
	/// executor, "locked" for the patient only, "&lt;id&gt;-&lt;type&gt;" for one executor, e.g.
	/// "12345678901-PHARMACY.NIHII".
	/// </summary>
	public class PrescriptionViewerFormat : java.lang.Object
	{
		/// <summary>
		/// The form naming one executor: id, a hyphen, then the executor type.
		/// </summary>
		public static readonly Pattern PATTERN = Pattern.compile("(\\d+)-(.+)");

		private PrescriptionViewerFormat()
		{
		}

		/// <summary>
		/// A text of none of the three forms throws IllegalArgumentException.
		/// </summary>
		public static be.recipe.api.executor.ExecutorViewer parse(string vision)
		{
			if (vision == null || vision.Length == 0 || java.lang.String.instancehelper_equalsIgnoreCase("null", vision))
			{
				return AllViewer.allExecutors();
			}
			if (java.lang.String.instancehelper_equalsIgnoreCase("locked", vision))
			{
				return PatientViewer.patient();
			}
			System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(vision, "\\A(?:" + PATTERN.pattern() + ")\\z");
			if (!match.Success)
			{
				throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Unknown vision: ").append(vision).toString());
			}
			return be.recipe.api.viewer.ExecutorViewer.executor(match.Groups[1].Value, match.Groups[2].Value);
		}

		public static string toString(be.recipe.api.executor.ExecutorViewer viewer)
		{
			ViewerFormatter viewerFormatter = new ViewerFormatter();
			viewer.visit(viewerFormatter);
			return viewerFormatter.text;
		}

		private sealed class ViewerFormatter : java.lang.Object, be.recipe.api.executor.ExecutorViewer.Visitor
		{
			internal string text;

			public void on(PatientViewer pv)
			{
				text = "locked";
			}

			public void on(AllViewer av)
			{
				text = "null";
			}

			public void on(be.recipe.api.viewer.ExecutorViewer ev)
			{
				text = new java.lang.StringBuilder().append(ev.executorId).append("-").append(ev.type).toString();
			}
		}
	}
}
