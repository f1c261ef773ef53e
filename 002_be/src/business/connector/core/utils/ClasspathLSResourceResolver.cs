/*
 * Resolves resource references during XML parsing by mapping each namespace URI to a classpath
 * resource path. resolveResource looks the namespace up in the injected map through getResource,
 * opens that path as a stream relative to this class, and wraps the stream in a ClasspathLSInput
 * with the caller's public and system ids. ClasspathLSInput exposes only the byte stream, the ids
 * and a fixed UTF-8 encoding, and all its setters ignore their arguments.
 */
using IKVM.Attributes;

namespace be.business.connector.core.utils
{
	public class ClasspathLSResourceResolver : java.lang.Object, org.w3c.dom.ls.LSResourceResolver
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private java.util.Map fileMapping;

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		[LineNumberTable(new byte[] { 159, 138, 66, 105, 104 })]
		public ClasspathLSResourceResolver(java.util.Map fileMapping)
			: base()
		{
			this.fileMapping = fileMapping;
		}

		[LineNumberTable(new byte[] { 159, 135, 66, 114, 179 })]
		private string getResource(string @namespace)
		{
			// Checking containsKey first means a key mapped to null returns null instead of
			// throwing.
			if (fileMapping.containsKey(@namespace))
			{
				return (string)fileMapping.get(@namespace);
			}
			var a = new java.lang.StringBuilder().append("No mapping found for ").append(@namespace).toString();
			// An unmapped namespace aborts resolution rather than returning null, which would let
			// the parser fall back to its default handling.
			throw new java.lang.IllegalStateException(a);
		}

		[LineNumberTable(23)]
		public virtual org.w3c.dom.ls.LSInput resolveResource(string type, string namespaceURI, string publicId, string systemId, string baseURI)
		{
			// The type and baseURI arguments are ignored; a path without a leading slash is looked
			// up relative to this class's package, and a missing resource gives a null byte
			// stream.
			return new ClasspathLSInput(publicId, systemId, ikvm.runtime.Util.getClassFromTypeHandle(typeof(ClasspathLSResourceResolver).TypeHandle).getResourceAsStream(getResource(namespaceURI)));
		}

		public class ClasspathLSInput : java.lang.Object, org.w3c.dom.ls.LSInput
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string publicId;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string systemId;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private java.io.InputStream inputStream;

			[LineNumberTable(new byte[] { 159, 132, 98, 105, 104, 104, 104 })]
			public ClasspathLSInput(string publicId, string systemId, java.io.InputStream inputStream)
				: base()
			{
				this.publicId = publicId;
				this.systemId = systemId;
				this.inputStream = inputStream;
			}

			[LineNumberTable(50)]
			public virtual java.io.Reader getCharacterStream()
			{
				// Returning null here leaves the byte stream as the only content source.
				return null;
			}

			[LineNumberTable(56)]
			public virtual void setCharacterStream(java.io.Reader characterStream)
			{
			}

			[LineNumberTable(60)]
			public virtual java.io.InputStream getByteStream()
			{
				return inputStream;
			}

			[LineNumberTable(66)]
			public virtual void setByteStream(java.io.InputStream byteStream)
			{
			}

			[LineNumberTable(70)]
			public virtual string getStringData()
			{
				return null;
			}

			[LineNumberTable(76)]
			public virtual void setStringData(string stringData)
			{
			}

			[LineNumberTable(80)]
			public virtual string getSystemId()
			{
				return systemId;
			}

			[LineNumberTable(86)]
			public virtual void setSystemId(string systemId)
			{
			}

			[LineNumberTable(90)]
			public virtual string getPublicId()
			{
				return publicId;
			}

			[LineNumberTable(96)]
			public virtual void setPublicId(string publicId)
			{
			}

			[LineNumberTable(100)]
			public virtual string getBaseURI()
			{
				return null;
			}

			[LineNumberTable(106)]
			public virtual void setBaseURI(string baseURI)
			{
			}

			[LineNumberTable(110)]
			public virtual string getEncoding()
			{
				// Reported as UTF-8 whatever the resource's actual encoding.
				return java.nio.charset.StandardCharsets.UTF_8.toString();
			}

			[LineNumberTable(116)]
			public virtual void setEncoding(string encoding)
			{
			}

			[LineNumberTable(120)]
			public virtual bool getCertifiedText()
			{
				return false;
			}

			[LineNumberTable(126)]
			public virtual void setCertifiedText(bool certifiedText)
			{
			}
		}
	}
}
