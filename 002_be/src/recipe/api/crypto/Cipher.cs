/*
 * Defines a generic contract for encrypting and decrypting byte arrays with a key, and one
 * implementation, AES, keyed by SecretKey. AES gets a fresh javax.crypto Cipher in
 * AES/ECB/PKCS5Padding for each call, initialises it for encryption or decryption and processes
 * the whole message in one doFinal. A missing algorithm or padding becomes a RuntimeException.
 * Key, block-size and padding failures are rewrapped as NotCipherable when encrypting and as
 * Undecipherable when decrypting. Both extend IllegalArgumentException, so callers see them
 * unchecked. spec derives AES keys by hashing arbitrary bytes with a SHA-1 digest held by the
 * instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using java.security;
using java.security.cert;
using java.util;
using javax.crypto;
using javax.crypto.spec;
using Modifiers = IKVM.Attributes.Modifiers;

namespace be.recipe.api.crypto
{
    [Signature("<Key:Ljava/lang/Object;>Ljava/lang/Object;")]
    public interface Cipher
    {
        /// <summary>
        /// The key type is left open here; AES fixes it to SecretKey.
        /// </summary>
        [Signature("([BTKey;)[B")]
        byte[] encrypt(byte[] barr, object obj);

        [Signature("([BTKey;)[B")]
        byte[] decrypt(byte[] barr, object obj);

        [Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Cipher<Ljavax/crypto/SecretKey;>;")]
        public class AES : java.lang.Object, Cipher
        {
            /// <summary>
            /// Reused by every spec call; digest resets it after each use, so one call's input does
            /// not leak into the next.
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            private MessageDigest hasher;

            [LineNumberTable(new byte[] {159, 133, 66, 137, 191, 31, 6, 98, 141})]
            public AES()
            {
                MessageDigest messageDigest;
                // A missing SHA-1 provider aborts construction with an unchecked RuntimeException
                // wrapping the cause, so no AES instance exists without a hasher.
                try
                {
                    messageDigest = MessageDigest.getInstance("SHA-1");
                }
                catch (NoSuchAlgorithmException e)
                {
                    throw new java.lang.RuntimeException(e);
                }
                hasher = messageDigest;
            }

            /// <summary>
            /// Mode 1 is javax.crypto.Cipher.ENCRYPT_MODE. The output is PKCS5-padded: a 5-byte
            /// message becomes one 16-byte block, and a 16-byte message becomes 32 bytes because a
            /// full padding block is appended.
            /// </summary>
            [LineNumberTable(new byte[] {159, 131, 162, 127, 88, 99})]
            public virtual byte[] encrypt(byte[] decryptedMessage, SecretKey key)
            {
                try
                {
                    return process(1, decryptedMessage, key);
                }
                catch (InvalidKeyException e)
                {
                    // All three checked crypto failures become the one unchecked NotCipherable,
                    // with the original exception kept as the cause.
                    throw new NotCipherable(e);
                }
                catch (IllegalBlockSizeException e)
                {
                    throw new NotCipherable(e);
                }
                catch (BadPaddingException e)
                {
                    throw new NotCipherable(e);
                }
            }

            /// <summary>
            /// Mode 2 is DECRYPT_MODE. The input must be a whole number of 16-byte blocks and end
            /// in valid padding under this key; a wrong key can surface as BadPaddingException,
            /// reported here as Undecipherable.
            /// </summary>
            [LineNumberTable(new byte[] {159, 128, 66, 127, 88, 99})]
            public virtual byte[] decrypt(byte[] encryptedMessage, SecretKey key)
            {
                try
                {
                    return process(2, encryptedMessage, key);
                }
                catch (InvalidKeyException e)
                {
                    throw new Undecipherable(e);
                }
                catch (IllegalBlockSizeException e)
                {
                    throw new Undecipherable(e);
                }
                catch (BadPaddingException e)
                {
                    throw new Undecipherable(e);
                }
            }

            [LineNumberTable(78)]
            public virtual SecretKeySpec spec(byte[] it)
            {
                // SHA-1 yields 20 bytes, and Arrays.copyOf extends them to 32 by appending 12 zero
                // bytes, giving a 256-bit AES key. The same input bytes therefore always map to
                // the same key.
                return new SecretKeySpec(Arrays.copyOf(hasher.digest(it), 32), "AES");
            }

            [Throws(new string[] {
                "java.security.InvalidKeyException",
                "javax.crypto.IllegalBlockSizeException",
                "javax.crypto.BadPaddingException"
            })]
            [LineNumberTable(new byte[] {159, 126, 66, 103, 105})]
            public virtual byte[] process(int mode, byte[] msg, SecretKey key)
            {
                // A new Cipher per call means no cipher state carries over between messages. init
                // must come before doFinal, which handles the whole message at once.
                var cipher = AES.cipher();
                cipher.init(mode, key);
                return cipher.doFinal(msg);
            }

            [LineNumberTable(new byte[] {159, 125, 162, 127, 59, 98})]
            private static javax.crypto.Cipher cipher()
            {
                javax.crypto.Cipher instance;
                try
                {
                    // ECB takes no IV, which is why process initialises the cipher with only a
                    // mode and a key.
                    instance = javax.crypto.Cipher.getInstance("AES/ECB/PKCS5Padding");
                }
                catch (NoSuchAlgorithmException e)
                {
                    // An unavailable algorithm or padding is a platform problem rather than bad
                    // input, so it is rethrown unchecked instead of as NotCipherable or
                    // Undecipherable.
                    throw new java.lang.RuntimeException(e);
                }
                catch (NoSuchPaddingException e)
                {
                    throw new java.lang.RuntimeException(e);
                }
                return instance;
            }

            /// <summary>
            /// Untyped overload for the generic contract; it casts to SecretKey, so an argument of
            /// another type fails at the cast before any crypto work.
            /// </summary>
            [LineNumberTable(33)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual byte[] decrypt(byte[] barr, object obj)
            {
                return decrypt(barr, (SecretKey)obj);
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [LineNumberTable(33)]
            public virtual byte[] encrypt(byte[] barr, object obj)
            {
                return encrypt(barr, (SecretKey)obj);
            }
        }

        /// <summary>
        /// Raised by AES.encrypt; it wraps the underlying crypto exception as its cause.
        /// </summary>
        [Serializable]
        public class NotCipherable : java.lang.IllegalArgumentException
        {
            [LineNumberTable(new byte[] {159, 135, 98, 106})]
            public NotCipherable(Exception cause)
                : base(cause)
            {
            }

            /// <summary>
            /// Lets instances be rebuilt from serialised data, matching the Serializable attribute
            /// above.
            /// </summary>
            [HideFromJava]
            protected NotCipherable(SerializationInfo a, StreamingContext b)
                : base(a, b)
            {
            }
        }

        [Serializable]
        public class Undecipherable : java.lang.IllegalArgumentException
        {
            /// <summary>
            /// Raised by AES.decrypt, typically for a wrong key or corrupted or truncated
            /// ciphertext; the crypto exception is kept as the cause.
            /// </summary>
            [LineNumberTable(new byte[] {159, 137, 162, 106})]
            public Undecipherable(Exception cause)
                : base(cause)
            {
            }

            [HideFromJava]
            protected Undecipherable(SerializationInfo a, StreamingContext b)
                : base(a, b)
            {
            }
        }
    }
}
