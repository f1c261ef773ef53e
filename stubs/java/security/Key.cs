// Stand-in for java.security.Key, PrivateKey and PublicKey.
namespace java.security
{
	public interface Key
	{
		string getAlgorithm();

		byte[] getEncoded();
	}

	public interface PrivateKey : Key
	{
	}
}
