// Stand-in for java.net.URL, URLConnection, URI and MalformedURLException: file: and http(s): URLs opened
// through System.IO and System.Net. Other stand-ins can make a URL for content they open themselves
// (an embedded resource, say) with the bridge constructor URL(string spec, Func<System.IO.Stream> opener).
using System;
using System.IO;
using System.Net;

namespace java.net
{
	public sealed class URL : java.lang.Object
	{
		private readonly string spec;
		private readonly Uri uri;
		private readonly Func<Stream> opener;

		public URL(string spec)
		{
			if (spec == null)
				throw new MalformedURLException("null");
			this.spec = spec.Trim();
			int colon = this.spec.IndexOf(':');
			if (colon <= 0)
				throw new MalformedURLException("no protocol: " + spec);
			var protocol = this.spec.Substring(0, colon).ToLowerInvariant();
			if (protocol != "file" && protocol != "http" && protocol != "https" && protocol != "jar" && protocol != "ftp")
				throw new MalformedURLException("unknown protocol: " + protocol);
			if (protocol == "file")
			{
				var path = Uri.UnescapeDataString(this.spec.Substring(colon + 1));
				if (path.StartsWith("//"))
				{
					int slash = path.IndexOf('/', 2);
					path = slash < 0 ? "/" : path.Substring(slash);
				}
				opener = () => new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			else if (!Uri.TryCreate(this.spec, UriKind.Absolute, out uri))
				throw new MalformedURLException(spec);
		}

		public URL(string spec, Func<Stream> opener)
		{
			this.spec = spec;
			this.opener = opener;
		}

		public URLConnection openConnection() => new URLConnection(this);

		public java.io.InputStream openStream() => openConnection().getInputStream();

		internal Stream Open()
		{
			try
			{
				if (opener != null)
				{
					var stream = opener();
					if (stream == null)
						throw new java.io.FileNotFoundException(spec);
					return stream;
				}
				// jar: and ftp: URLs, which Java can open, end here with an IOException.
				if (uri.Scheme != "http" && uri.Scheme != "https")
					throw new java.io.IOException("unsupported protocol: " + uri.Scheme);
				var request = (HttpWebRequest)WebRequest.Create(uri);
				HttpWebResponse response;
				try
				{
					response = (HttpWebResponse)request.GetResponse();
				}
				catch (WebException e) when (e.Response is HttpWebResponse failed)
				{
					int code = (int)failed.StatusCode;
					failed.Dispose();
					if (code == 404 || code == 410)
						throw new java.io.FileNotFoundException(spec);
					throw new java.io.IOException("Server returned HTTP response code: " + code + " for URL: " + spec);
				}
				return response.GetResponseStream();
			}
			catch (java.io.IOException)
			{
				throw;
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is WebException || e is UnauthorizedAccessException)
			{
				if (e is System.IO.FileNotFoundException || e is DirectoryNotFoundException)
					throw new java.io.FileNotFoundException(spec);
				throw new java.io.IOException(e.Message, e);
			}
		}

		/// <summary>
		/// Java's URL.equals compares parsed parts and may resolve host names; here only the
		/// trimmed text is compared, case and all.
		/// </summary>
		public override bool equals(object obj) => obj is URL u && u.spec == spec;

		public override int hashCode() => spec.GetHashCode();

		public override string toString() => spec;
	}

	public class URLConnection : java.lang.Object
	{
		private readonly URL url;
		private bool useCaches = true;

		internal URLConnection(URL url) { this.url = url; }

		/// <summary>
		/// Stored but never read; no cache is used either way.
		/// </summary>
		public virtual void setUseCaches(bool usecaches) { useCaches = usecaches; }

		public virtual java.io.InputStream getInputStream() => java.io.InputStream.wrap(url.Open());
	}

	public sealed class URI : java.lang.Object
	{
		private readonly string text;

		public URI(string str)
		{
			// Only these characters are rejected; Java's URI parses the whole string and also
			// rejects, say, a malformed % escape.
			if (str.IndexOfAny(new[] { ' ', '"', '<', '>', '\\', '^', '`', '{', '|', '}' }) >= 0)
				throw new URISyntaxException(str, "Illegal character in path");
			text = str;
		}

		public URL toURL()
		{
			if (!System.Text.RegularExpressions.Regex.IsMatch(text, "^[A-Za-z][A-Za-z0-9+.-]*:"))
				throw new java.lang.IllegalArgumentException("URI is not absolute");
			return new URL(text);
		}

		public override bool equals(object obj) => obj is URI u && u.text == text;

		public override int hashCode() => text.GetHashCode();

		public override string toString() => text;
	}

	[Serializable]
	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string msg) : base(msg) { }
	}

	[Serializable]
	public class URISyntaxException : java.lang.Exception
	{
		public URISyntaxException(string input, string reason) : base(reason + ": " + input) { }
	}
}
