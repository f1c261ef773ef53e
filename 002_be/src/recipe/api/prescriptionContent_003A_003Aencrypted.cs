/*
 * Encrypted pairs ciphertext with the ID of the key that produced it. Its decrypt reverses
 * PlainText.encrypt by fetching that key from the shared registry and returning PlainText bound to
 * the same registry. A missing key surfaces as Undecipherable. Timestamped only narrows the
 * wrapped message type. Factory builds every kind from raw bytes and passes in its own registry,
 * so all content it makes shares one key store.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.crypto;
namespace be.recipe.api
{
	public partial class PrescriptionContent
	{
		[Signature("Lbe/recipe/api/PrescriptionContent<Lbe/recipe/api/crypto/Message$Encrypted;>;")]
		public class Encrypted : PrescriptionContent
		{
			/// <summary>
			/// Stores only the ID. The key itself is resolved from the registry when decrypt runs.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private be.recipe.api.crypto.Message.Cipher.Key.ID _key;

			[LineNumberTable(new byte[] { 159, 128, 98, 107, 104 })]
			[Signature("(Lbe/recipe/api/crypto/Message$Encrypted;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher$Key$ID;)V")]
			public Encrypted(be.recipe.api.crypto.Message.Encrypted target, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.recipe.api.crypto.Message.Cipher.Key.ID key)
				: base(target, keyRegistry)
			{
				_key = key;
			}

			[LineNumberTable(70)]
			public virtual be.recipe.api.crypto.Message.Cipher.Key.ID key()
			{
				return _key;
			}

			[LineNumberTable(new byte[] { 159, 127, 162, 127, 63, 98 })]
			public virtual PlainText decrypt()
			{
				try
				{
					// The key is looked up before decryption starts, and the result reuses this
					// registry so it can be encrypted again.
					return new PlainText(((be.recipe.api.crypto.Message.Encrypted)target).decrypt(keyRegistry.get(_key)), keyRegistry);
				}
				catch (be.recipe.api.crypto.Message.Cipher.Key.NotFound notFound)
				{
					// Keeps NotFound as the cause, so callers deal with a missing key through the
					// same Undecipherable type. No other exception is caught here.
					throw new be.recipe.api.crypto.Cipher.Undecipherable(notFound);
				}
			}

			/// <summary>
			/// Adds no behaviour. Its constructor accepts only a timestamped message.
			/// </summary>
			public class Timestamped : Encrypted
			{
				[Signature("(Lbe/recipe/api/crypto/Message$Encrypted$Timestamped;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher$Key$ID;)V")]
				[LineNumberTable(new byte[] { 159, 123, 66, 108 })]
				public Timestamped(be.recipe.api.crypto.Message.Encrypted.Timestamped target, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.recipe.api.crypto.Message.Cipher.Key.ID key)
					: base(target, keyRegistry, key)
				{
				}
			}
		}

		public class Factory : java.lang.Object
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private be.recipe.api.crypto.Message.Factory messageFactory;

			/// <summary>
			/// Handed to every content object this factory creates.
			/// </summary>
			[Signature("Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;")]
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry;

			[Signature("(Lbe/recipe/api/crypto/Message$Factory;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;)V")]
			[LineNumberTable(new byte[] { 159, 121, 98, 105, 104, 104 })]
			public Factory(be.recipe.api.crypto.Message.Factory messageFactory, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry)
			{
				this.messageFactory = messageFactory;
				this.keyRegistry = keyRegistry;
			}

			[LineNumberTable(91)]
			public virtual PlainText create(byte[] bytes)
			{
				return new PlainText(messageFactory.plain(bytes), keyRegistry);
			}

			[LineNumberTable(95)]
			public virtual Encrypted create(byte[] bytes, be.recipe.api.crypto.Message.Cipher.Key.ID key)
			{
				// The key ID is not checked against the registry here. A wrong ID only shows up as
				// Undecipherable when decrypt is called.
				return new Encrypted(messageFactory.encrypted(bytes), keyRegistry, key);
			}

			[LineNumberTable(99)]
			public virtual Encrypted.Timestamped timestamped(byte[] bytes, be.recipe.api.crypto.Message.Cipher.Key.ID key)
			{
				return new Encrypted.Timestamped(messageFactory.timestamped(bytes), keyRegistry, key);
			}
		}
	}
}
