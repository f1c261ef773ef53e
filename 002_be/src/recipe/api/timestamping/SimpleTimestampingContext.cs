/*
 * Frames a byte array by adding one marker byte, the character M, in front of it, and removes that
 * marker again on the way back. One object acts as extractor, compactor and context. compact and
 * encrypted therefore form a round trip: encrypted(compact(x)) returns a copy of x.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.crypto;
using cli = System;
using java = java;
using ns = be.recipe.api;
using org = org;

namespace be.recipe.api.timestamping
{
	[global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.crypto.Message$Encrypted$Timestamped$Context" })]
	public class SimpleTimestampingContext : global::java.lang.Object, global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor, global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Compactor, global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Context
	{
		[global::IKVM.Attributes.LineNumberTable(10)]
		public SimpleTimestampingContext()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 139, 66, 105, 105, 104, 127, 41, 63, 160, 155, 235, 61, 223, 47, 127, 160, 186 })]
		public virtual byte[] compact(byte[] bytes)
		{
			try
			{
				global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
				try
				{
					// For example, {1, 2} becomes {'M', 1, 2}, one byte longer.
					output.write('M');
					((global::java.io.OutputStream)output).write(bytes);
					return output.toByteArray();
				}
				finally
				{
					output.close();
				}
			}
			catch (global::java.io.IOException e)
			{
				// The stream calls declare IOException, which is rethrown unchecked.
				throw new global::java.lang.RuntimeException(e);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 137, 162, 127, 7, 108, 105, 109, 127, 41, 63, 160, 155, 11, 191, 47, 127, 160, 186 })]
		public virtual byte[] encrypted(byte[] bytes)
		{
			// Any other first byte raises ExtractionFailed. An empty array fails on this index
			// read instead.
			if (bytes[0] != (byte)'M')
			{
				throw new global::be.recipe.api.crypto.Message.Encrypted.Timestamped.ExtractionFailed();
			}
			try
			{
				global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
				try
				{
					// Copies everything after the marker, so {'M'} alone gives an empty array.
					output.write(bytes, 1, bytes.Length - 1);
					return output.toByteArray();
				}
				finally
				{
					output.close();
				}
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.lang.RuntimeException(e);
			}
		}
	}
}
