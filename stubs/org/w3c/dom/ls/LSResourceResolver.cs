// Stand-in for org.w3c.dom.ls.LSResourceResolver and LSInput, which the code implements to hand schemas to the schema factory.
namespace org.w3c.dom.ls
{
	public interface LSResourceResolver
	{
		LSInput resolveResource(string type, string namespaceURI, string publicId, string systemId, string baseURI);
	}

	public interface LSInput
	{
		java.io.Reader getCharacterStream();
		void setCharacterStream(java.io.Reader characterStream);
		java.io.InputStream getByteStream();
		void setByteStream(java.io.InputStream byteStream);
		string getStringData();
		void setStringData(string stringData);
		string getSystemId();
		void setSystemId(string systemId);
		string getPublicId();
		void setPublicId(string publicId);
		string getBaseURI();
		void setBaseURI(string baseURI);
		string getEncoding();
		void setEncoding(string encoding);
		bool getCertifiedText();
		void setCertifiedText(bool certifiedText);
	}
}
