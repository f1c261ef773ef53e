// Stand-in for javax.xml.namespace.QName (equal by namespace URI and local part) and the NamespaceContext interface.
namespace javax.xml.@namespace
{
	public class QName : java.lang.Object
	{
		private readonly string namespaceURI;
		private readonly string localPart;
		private readonly string prefix;

		public QName(string namespaceURI, string localPart) : this(namespaceURI, localPart, "") { }

		public QName(string namespaceURI, string localPart, string prefix)
		{
			if (localPart == null)
				throw new java.lang.IllegalArgumentException("local part cannot be \"null\" when creating a QName");
			if (prefix == null)
				throw new java.lang.IllegalArgumentException("prefix cannot be \"null\" when creating a QName");
			this.namespaceURI = namespaceURI ?? "";
			this.localPart = localPart;
			this.prefix = prefix;
		}

		public virtual string getNamespaceURI() => namespaceURI;

		public virtual string getLocalPart() => localPart;

		public override bool equals(object obj) =>
			obj is QName other && other.namespaceURI == namespaceURI && other.localPart == localPart;

		/// <summary>
		/// Built from .NET string hashes, so the number differs from the one Java's QName gives for
		/// the same names. Equal QNames still hash alike.
		/// </summary>
		public override int hashCode() => namespaceURI.GetHashCode() ^ localPart.GetHashCode();

		public override string toString() => namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart;
	}

	public interface NamespaceContext
	{
		string getNamespaceURI(string prefix);

		string getPrefix(string namespaceURI);

		java.util.Iterator getPrefixes(string namespaceURI);
	}
}
