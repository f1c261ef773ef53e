/*
 * Adapts the AES helper from Cipher to the Message.Cipher contract. encrypt and decrypt take a
 * Message.Cipher.Key, pull out its secret and hand it, with the bytes, to one Cipher.AES instance
 * built in the constructor. Key derivation uses that same instance: spec turns raw bytes into an
 * AES key, and toSpec wraps spec as a Function so it can be passed around as a value. The
 * object-typed overloads cast to Message.Cipher.Key and forward to the typed methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.security;
using java.security.cert;
using java.util;
using java8.util.function;
using javax.crypto;
using javax.crypto.spec;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api.crypto
{
    [Implements(new string[] {
        "be.recipe.api.crypto.Message$Cipher"
    })]
    public class AESCipher : java.lang.Object, Message.Cipher, Cipher
    {
        // Only the key's secret reaches the AES helper; a failure there surfaces as
        // Cipher.Undecipherable rather than a null result.
        [LineNumberTable(18)]
        public virtual byte[] decrypt(byte[] encryptedMessage, Message.Cipher.Key key)
        {
            return target.decrypt(encryptedMessage, key.secret());
        }

        // A failure in the AES helper surfaces as Cipher.NotCipherable.
        [LineNumberTable(13)]
        public virtual byte[] encrypt(byte[] decryptedMessage, Message.Cipher.Key key)
        {
            return target.encrypt(decryptedMessage, key.secret());
        }

        [LineNumberTable(new byte[] {159, 140, 66, 105})]
        public AESCipher()
        {
            target = new Cipher.AES();
        }

        // Delegates to Cipher.AES.spec, so equal input bytes give equal keys.
        [LineNumberTable(22)]
        public virtual SecretKeySpec spec(byte[] it)
        {
            return target.spec(it);
        }

        // Each call returns a new function bound to this instance; applying it to bytes gives the
        // same key as calling spec directly.
        [LineNumberTable(26)]
        [Signature("()Ljava8/util/function/Function<[BLjavax/crypto/SecretKey;>;")]
        public virtual Function toSpec()
        {
            return new ToSpecFunction(this);
        }

        // Untyped overload that casts its key argument and forwards, so an argument of the wrong
        // type fails at the cast before any decryption.
        [LineNumberTable(8)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual byte[] decrypt(byte[] barr, object obj)
        {
            return decrypt(barr, (Message.Cipher.Key)obj);
        }

        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(8)]
        public virtual byte[] encrypt(byte[] barr, object obj)
        {
            return encrypt(barr, (Message.Cipher.Key)obj);
        }


        // Created in the constructor and shared by every encrypt, decrypt and spec call on this
        // instance.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Cipher.AES target;

        [SpecialName]
        [EnclosingMethod(null, "toSpec", "()Ljava8.util.function.Function;")]
        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<[BLjavax/crypto/SecretKey;>;")]
        internal class ToSpecFunction : java.lang.Object, Function
        {
            [LineNumberTable(26)]
            internal ToSpecFunction(AESCipher cipher)
            {
                outer = cipher;
            }

            [LineNumberTable(29)]
            public virtual SecretKey apply(byte[] bytes)
            {
                return outer.spec(bytes);
            }

            [LineNumberTable(26)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            public virtual object apply(object obj)
            {
                return apply((byte[])obj);
            }


            /// <summary>
            /// Instance whose spec method apply forwards to.
            /// </summary>
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal AESCipher outer;
        }
    }
}
