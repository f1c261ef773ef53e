// Stand-in for javax.xml.bind.JAXBException and UnmarshalException: binding errors, with the linked
// (causing) exception as in JAXB.
using System;

namespace javax.xml.bind
{
	/// <summary>
	/// Lacks JAXB's error-code constructors, getErrorCode and setLinkedException.
	/// </summary>
	[Serializable]
	public class JAXBException : java.lang.Exception
	{
		private System.Exception linkedException;

		public JAXBException(string message) : base(message) { }

		public JAXBException(string message, System.Exception exception) : base(message, exception) { linkedException = exception; }

		public virtual System.Exception getLinkedException() => linkedException;

		public override string toString()
			=> linkedException == null ? base.toString() : base.toString() + "\n - with linked exception:\n[" + linkedException + "]";
	}

	[Serializable]
	public class UnmarshalException : JAXBException
	{
		public UnmarshalException(string message) : base(message) { }

		public UnmarshalException(string message, System.Exception exception) : base(message, exception) { }
	}
}
