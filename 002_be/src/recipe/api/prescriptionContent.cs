/*
 * PrescriptionContent pairs a crypto Message with a key registry and exposes the message's bytes.
 * Equality and hash code depend only on the wrapped message, so two contents holding equal
 * messages but different registries compare equal. Subclasses reach both parts through the
 * protected read-only properties, which they use to encrypt and decrypt.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.crypto;
using be.recipe.api.patient;
namespace be.recipe.api
{
	[Signature("<M:Lbe/recipe/api/crypto/Message;>Ljava/lang/Object;")]
	public partial class PrescriptionContent : java.lang.Object
	{
		/// <summary>
		/// The shared key store: PlainText.encrypt creates keys in it and Encrypted.decrypt looks
		/// them up, so both sides must hold the same registry.
		/// </summary>
		[Signature("Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;")]
		internal be.recipe.api.crypto.Message.Cipher.Key.DB _keyRegistry;

		[Signature("TM;")]
		internal be.recipe.api.crypto.Message _target;

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry
		{
			[HideFromJava]
			get
			{
				return _keyRegistry;
			}
			[HideFromJava]
			private set
			{
				_keyRegistry = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal Message target
		{
			[HideFromJava]
			get
			{
				return _target;
			}
			[HideFromJava]
			private set
			{
				_target = value;
			}
		}

		[LineNumberTable(39)]
		public virtual byte[] bytes()
		{
			return _target.bytes();
		}

		[LineNumberTable(new byte[] { 159, 137, 66, 105, 104, 104 })]
		[Signature("(TM;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;)V")]
		public PrescriptionContent(be.recipe.api.crypto.Message target, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry)
		{
			_keyRegistry = keyRegistry;
			_target = target;
		}

		[LineNumberTable(new byte[] { 159, 136, 162, 106, 110, 104 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			// Any subclass passes this type test, so a PlainText and an Encrypted are told apart
			// only by their targets' own equals.
			if (!(o is PrescriptionContent))
			{
				return false;
			}
			PrescriptionContent prescriptionContent = (PrescriptionContent)o;
			// Neither the key registry nor, in Encrypted, the key ID is compared.
			return _target.equals((object)prescriptionContent._target);
		}

		[LineNumberTable(35)]
		public override int hashCode()
		{
			// Hashes the target alone, which keeps it consistent with equals.
			return java.util.Objects.hash(new object[] { _target });
		}
	}
}
