// Stand-in for javax.security.auth.x500.X500Principal: a distinguished name, written in Java's RFC 1779 / RFC 2253 forms.
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace javax.security.auth.x500
{
	public sealed class X500Principal : java.lang.Object
	{
		private readonly X500DistinguishedName name;

		public X500Principal(X500DistinguishedName name) { this.name = name; }

		// RFC 1779 separates the names with ", " and RFC 2253 with ","; both put the most specific name first.
		public string getName(string format)
		{
			bool rfc1779 = format == "RFC1779";
			if (!rfc1779 && format != "RFC2253" && format != "CANONICAL")
				throw new java.lang.IllegalArgumentException("invalid format specified");
			var parts = new List<string>();
			foreach (var rdn in name.Decode(X500DistinguishedNameFlags.UseNewLines).Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries))
			{
				var text = rdn.Trim();
				if (text.StartsWith("S="))
					text = "ST=" + text.Substring(2);
				else if (text.StartsWith("E="))
					text = (rfc1779 ? "OID.1.2.840.113549.1.9.1=" : "1.2.840.113549.1.9.1=") + text.Substring(2);
				else if (text.StartsWith("SERIALNUMBER="))
					text = (rfc1779 ? "OID.2.5.4.5=" : "2.5.4.5=") + text.Substring(13);
				parts.Add(format == "CANONICAL" ? text.ToLowerInvariant() : text);
			}
			return string.Join(rfc1779 ? ", " : ",", parts);
		}

		public override string toString() => name.Name;
	}
}
