// Stand-in for org.xml.sax.SAXException and SAXParseException (a parse or validation problem with its position).
namespace org.xml.sax
{
	public class SAXException : java.lang.Exception
	{
		public SAXException(string message) : base(message) { }
		public SAXException(string message, System.Exception e) : base(message, e) { }

		// Without a message of its own, a SAXException reports the message of the exception it wraps.
		public override string getMessage() => base.getMessage() ?? (getCause() == null ? null : java.lang.Throwable.instancehelper_getMessage(getCause()));
	}

	public class SAXParseException : SAXException
	{
		private readonly string publicId;
		private readonly string systemId;
		private readonly int lineNumber;
		private readonly int columnNumber;

		public SAXParseException(string message, string publicId, string systemId, int lineNumber, int columnNumber, System.Exception e) : base(message, e)
		{
			this.publicId = publicId;
			this.systemId = systemId;
			this.lineNumber = lineNumber;
			this.columnNumber = columnNumber;
		}

		public virtual int getLineNumber() => lineNumber;

		public virtual int getColumnNumber() => columnNumber;

		public override string toString()
		{
			var text = new System.Text.StringBuilder(GetType().FullName);
			// The message comes first here; the JDK's SAXParseException puts it last, after line
			// and column.
			if (getLocalizedMessage() != null)
				text.Append("; ").Append(getLocalizedMessage());
			if (publicId != null)
				text.Append("; publicId: ").Append(publicId);
			if (systemId != null)
				text.Append("; systemId: ").Append(systemId);
			if (lineNumber != -1)
				text.Append("; lineNumber: ").Append(lineNumber);
			if (columnNumber != -1)
				text.Append("; columnNumber: ").Append(columnNumber);
			return text.ToString();
		}
	}
}
