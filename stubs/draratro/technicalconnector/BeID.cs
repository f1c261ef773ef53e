// Stand-in for the eID card reader of the technical connector (be.draratro.technicalconnector.beid) and its .NET
// instantiator (be.belvilio.draratro.technicalconnector.beid): no card here, the identity comes from the setting
// beid.nationalnumber (else user.inss) of the technical connector's configuration.
namespace be.draratro.technicalconnector.beid
{
	/// <summary>Reads the identity from a card reader.</summary>
	public interface BeIDInstantiator
	{
		BeIDInfo read();
	}

	public sealed class BeIDFactory : java.lang.Object
	{
		private static BeIDInstantiator instantiator = new be.belvilio.draratro.technicalconnector.beid.BeIDNetInstantiator();

		private BeIDFactory() { }

		public static void setInstantiator(BeIDInstantiator beIDInstantiator) { instantiator = beIDInstantiator; }

		/// <summary>The scope and the cache flag make no difference to the stand-in reader.</summary>
		public static BeIDInfo getBeIDInfo(string scope, bool useCache) => instantiator.read();
	}

	public class BeIDInfo : java.lang.Object
	{
		private readonly Identity identity;

		public BeIDInfo(Identity identity) { this.identity = identity; }

		public virtual Identity getIdentity() => identity;
	}

	public class Identity : java.lang.Object
	{
		private readonly string nationalNumber;

		public Identity(string nationalNumber) { this.nationalNumber = nationalNumber; }

		public virtual string getNationalNumber() => nationalNumber;
	}
}

namespace be.belvilio.draratro.technicalconnector.beid
{
	using be.draratro.technicalconnector.beid;
	using be.draratro.technicalconnector.config;
	using be.draratro.technicalconnector.exception;

	public class BeIDNetInstantiator : java.lang.Object, BeIDInstantiator
	{
		public virtual BeIDInfo read()
		{
			var config = ConfigFactory.getConfigValidator();
			var nationalNumber = config.getProperty("beid.nationalnumber", config.getProperty("user.inss"));
			if (string.IsNullOrWhiteSpace(nationalNumber))
				throw new java.lang.IllegalStateException("No eID card: set beid.nationalnumber in the configuration");
			return new BeIDInfo(new Identity(nationalNumber.Trim()));
		}
	}
}
