// Stand-in for java.security.cert.X509Certificate, over System.Security.Cryptography.X509Certificates.X509Certificate2.
// The constructor X509Certificate(X509Certificate2) and asX509Certificate2() bridge to and from the .NET certificate.
using System.Linq;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;

namespace java.security.cert
{
	public class X509Certificate : java.lang.Object
	{
		private readonly X509Certificate2 certificate;

		public X509Certificate(X509Certificate2 certificate)
		{
			this.certificate = certificate;
		}

		public virtual X509Certificate2 asX509Certificate2() => certificate;

		public virtual javax.security.auth.x500.X500Principal getSubjectX500Principal() => new javax.security.auth.x500.X500Principal(certificate.SubjectName);

		public override bool equals(object obj) => obj is X509Certificate other && other.certificate.RawData.SequenceEqual(certificate.RawData);

		public override int hashCode() => certificate.GetHashCode();

		/// <summary>
		/// .NET's verbose text, not the field-by-field layout Java's toString prints.
		/// </summary>
		public override string toString() => certificate.ToString(true);
	}
}
