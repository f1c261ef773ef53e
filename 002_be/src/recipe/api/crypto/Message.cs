/*
 * Message keeps a byte array together with the cipher that can transform it. PlainText and
 * Encrypted move between the two states: encipher calls the cipher's encrypt with a Key, and
 * decrypt calls its decrypt with a Key. Both results keep the same cipher, so a message can make a
 * full round trip. Factory holds one cipher and one Extractor and builds plain, encrypted or
 * timestamped messages that share them. Timestamped first unwraps its bytes through the Extractor
 * and decrypts the raw bytes when that fails. Equality and hashing look only at the bytes, never
 * at the cipher.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ikvm.runtime;
using IKVM.Attributes;
using global::java.lang;
using global::java.util;

namespace be.recipe.api.crypto
{
	public class Message : global::java.lang.Object
	{
		
		/// <summary>
		/// Shared with every subclass, which calls encrypt and decrypt on it; it plays no part in
		/// equals or hashCode, so messages with equal bytes and different ciphers compare equal.
		/// </summary>
		internal global::be.recipe.api.crypto.Message.Cipher messageCipher;
		
		/// <summary>
		/// Stored by reference exactly as passed in, so a caller who later changes the array also
		/// changes what bytes(), equals and hashCode see.
		/// </summary>
		internal byte[] messageBytes;
		
		[LineNumberTable(new byte[] { 159, 138, 130, 105, 104, 104 })]
		public Message(global::be.recipe.api.crypto.Message.Cipher cipher, byte[] bytes)
		{
			this.messageCipher = cipher;
			this.messageBytes = bytes;
		}

        [LineNumberTable(24)]
		public virtual byte[] bytes()
		{
			// Returns the stored array itself rather than a copy, so callers share it with this
			// message.
			return this.messageBytes;
		}

        [LineNumberTable(new byte[] { 159, 105, 98, 106, 110, 104 })]
		public override bool equals(object o)
		{
			// The identity check is a shortcut; it also makes a message equal to itself even when
			// its bytes are null.
			if ((object)this == o)
			{
				return true;
			}
			// The type test accepts any subclass, so a PlainText and an Encrypted holding the same
			// bytes are equal; a null argument also fails here.
			if (!(o is Message))
			{
				return false;
			}
			Message other = (Message)o;
			// Arrays.equals compares element by element, and two null arrays count as equal.
			return Arrays.equals(this.messageBytes, other.messageBytes);
		}

        [LineNumberTable(157)]
		public override int hashCode()
		{
			// Hashes the array contents to stay consistent with equals; a null array hashes to 0.
			return Arrays.hashCode(this.messageBytes);
		}

        /// <summary>
        /// Property view of messageCipher whose setter is private, so code outside this class can
        /// read the cipher but not replace it through the property.
        /// </summary>
        [Modifiers(Modifiers.Protected | Modifiers.Final)]
        protected internal Cipher cipher
            {
                [HideFromJava]
                get
                { return this.messageCipher; }
                [HideFromJava]
                private set
                { this.messageCipher = value; }
            }
		
		/// <summary>
		/// Property view of messageBytes with the same read-only rule as cipher.
		/// </summary>
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
        protected internal byte[] payload
            {
                [HideFromJava]
                get
                { return this.messageBytes; }
                [HideFromJava]
                private set
                { this.messageBytes = value; }
            }
		
		/// <summary>
		/// Empty marker type; its only use is as the second parameter of ID's internal constructor,
		/// where null is passed, to give that constructor a signature distinct from the private
		/// string one.
		/// </summary>
		[SpecialName]
        [EnclosingMethod(null, null, null)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        [InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
        internal class ConstructorMarker : global::java.lang.Object
        {
            internal ConstructorMarker()
            {
            }
        }
		
		/// <summary>
		/// Message-level cipher whose encrypt and decrypt take the Key type declared below;
		/// PlainText.encipher and Encrypted.decrypt are its callers here.
		/// </summary>
		[Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Cipher<Lbe/recipe/api/crypto/Message$Cipher$Key;>;")]
        [Implements(new string[] { "be.recipe.api.crypto.Cipher" })]
        public interface Cipher : global::be.recipe.api.crypto.Cipher
        {
			
            // A key pairs an identifying ID with the SecretKey used for the actual cryptography.
            public interface Key
            {
                Message.Cipher.Key.ID id();
                global::javax.crypto.SecretKey secret();
				
				/// <summary>
				/// Predicate that selects keys by ID, for filtering a collection of keys down to
				/// the one with a wanted identifier.
				/// </summary>
				[Signature("Ljava/lang/Object;Ljava8/util/function/Predicate<Lbe/recipe/api/crypto/Message$Cipher$Key;>;")]
                public class ByID : global::java.lang.Object, global::java8.util.function.Predicate
                {
					
					[Modifiers(Modifiers.Private | Modifiers.Final)]
                    private Message.Cipher.Key.ID id;
					
					[LineNumberTable(new byte[] { 159, 114, 98, 105, 104 })]
                    public ByID(global::be.recipe.api.crypto.Message.Cipher.Key.ID id)
                    {
						this.id = id;
					}
					
					[LineNumberTable(119)]
					public virtual bool test(Message.Cipher.Key key)
					{
						// Matches when the candidate key's ID equals the stored ID under
						// ExtendableString equality; the stored ID is the argument, so the
						// candidate's ID must not be null.
						return ((global::be.recipe.api.text.ExtendableString)key.id()).equals(this.id);
					}
					
					[LineNumberTable(110)]
					internal static Message.Cipher.Key.ByID byID(Message.Cipher.Key.ID value)
					{
						return new Message.Cipher.Key.ByID(value);
					}

                    [Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
					[LineNumberTable(106)]
					public virtual bool test(object obj)
					{
						// Untyped entry point of the predicate; it casts and forwards, so passing
						// anything that is not a Key fails with an invalid cast.
						return this.test((Message.Cipher.Key)obj);
					}
				}
				
				/// <summary>
				/// String-valued key identifier; its string constructor is private, so new IDs come
				/// from keyID.
				/// </summary>
				public class ID : global::be.recipe.api.text.ExtendableString
                {
					[LineNumberTable(33)]
					[Modifiers(Modifiers.Synthetic)]
					internal ID(string str, Message.ConstructorMarker from)
						: this(str)
					{
					}
					
					[LineNumberTable(39)]
					public static Message.Cipher.Key.ID keyID(string value)
					{
						// Gives ExtendableString.construct the raw value plus a KeyIDFunction that
						// can build an ID from a string, then casts the result back to ID.
						return (Message.Cipher.Key.ID)global::be.recipe.api.text.ExtendableString.construct(value, new Message.Cipher.Key.ID.KeyIDFunction());
					}
					
					[LineNumberTable(new byte[] { 159, 134, 162, 106 })]
					private ID(string value)
						: base(value)
					{
					}


                    [SpecialName]
                    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$ID;>;")]
                    [EnclosingMethod(null, "keyID", "(Ljava.lang.String;)Lbe.recipe.api.crypto.Message$Cipher$Key$ID;")]
                    internal sealed class KeyIDFunction : global::java.lang.Object, global::java8.util.function.Function
                    {
                        [LineNumberTable(39)]
                        [Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
                        public object apply(object obj)
                        {
                            // Untyped form of apply; casts the argument to string and forwards it,
                            // so a non-string argument fails the cast.
                            return this.apply((string)obj);
                        }

                        [LineNumberTable(39)]
						internal KeyIDFunction()
                        {
                        }
						
						[LineNumberTable(42)]
						public Message.Cipher.Key.ID apply(string it)
						{
							// Calls the marker overload with a null marker, which chains to the
							// private string constructor; that is how code outside ID obtains a
							// new instance.
							return new Message.Cipher.Key.ID(it, (Message.ConstructorMarker)null);
						}
					}
				}
				
				/// <summary>
				/// IllegalArgumentException subtype that signals that a requested key does not
				/// exist.
				/// </summary>
				[Serializable]
                public class NotFound : global::java.lang.IllegalArgumentException
                {
					
					[LineNumberTable(104)]
					public NotFound()
					{
					}
                    /// <summary>
                    /// Deserialization constructor that hands the serialized state to the base
                    /// exception.
                    /// </summary>
                    [HideFromJava]
                    protected NotFound(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
                        : base(A_1, A_2)
                    {
                    }

                }
				
				/// <summary>
				/// Something that owns keys; process takes one processor argument, typed by the
				/// generic parameter V.
				/// </summary>
				[Signature("<V:Ljava/lang/Object;>Ljava/lang/Object;")]
                public interface Owner
                {
					[Signature("(TV;)V")]
					void process(object processor);
					
					[Signature("<V:Ljava/lang/Object;>Lbe/recipe/api/text/ExtendableString;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;")]
                    [Implements(new string[] { "be.recipe.api.crypto.Message$Cipher$Key$Owner" })]
                    public class Simple : global::be.recipe.api.text.ExtendableString, global::be.recipe.api.crypto.Message.Cipher.Key.Owner
					{
						[LineNumberTable(new byte[] { 159, 118, 66, 106 })]
						private Simple(string value)
							: base(value)
						{
						}
						
						[Signature("<V:Ljava/lang/Object;>(Ljava/lang/String;)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;")]
                        [LineNumberTable(84)]
						internal static global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner(string it)
						{
							return new Message.Cipher.Key.Owner.Simple(it);
						}
						
						[Signature("<V:Ljava/lang/Object;>(Lbe/recipe/api/text/ExtendableString;)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;")]
                        [LineNumberTable(88)]
						internal static global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner(global::be.recipe.api.text.ExtendableString it)
						{
							// Uses the string form of the ExtendableString, so owner(someString)
							// and owner of an extendable string with the same text give equal-text
							// owners.
							return global::be.recipe.api.crypto.Message.Cipher.Key.Owner.Simple.owner(it.toString());
						}
						
						[Signature("<V:Ljava/lang/Object;>([B)Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<TV;>;")]
                        [LineNumberTable(92)]
						internal static global::be.recipe.api.crypto.Message.Cipher.Key.Owner owner(byte[] it)
						{
							// Decodes the bytes as UTF-8 before wrapping them; for example the
							// bytes 0x61, 0x62 give an owner with the text "ab".
							return global::be.recipe.api.crypto.Message.Cipher.Key.Owner.Simple.owner(global::java.lang.String.newhelper(it, global::java.nio.charset.StandardCharsets.UTF_8));
						}
						
						[Signature("(TV;)V")]
                        [LineNumberTable(100)]
						public virtual void process(object processor)
						{
						}
					}
				}
				
				/// <summary>
				/// Key that stores an ID and a SecretKey, both fixed when it is constructed.
				/// </summary>
				public class Simple : global::java.lang.Object, global::be.recipe.api.crypto.Message.Cipher.Key
				{
					
					[Modifiers(Modifiers.Private | Modifiers.Final)]
                    private Message.Cipher.Key.ID keyId;
					
					[Modifiers(Modifiers.Private | Modifiers.Final)]
                    private global::javax.crypto.SecretKey spec;
					
					[LineNumberTable(new byte[] { 159, 128, 66, 105, 104, 104 })]
                    public Simple(Message.Cipher.Key.ID id, global::javax.crypto.SecretKey spec)
                    {
						this.keyId = id;
						this.spec = spec;
					}
					
					[LineNumberTable(53)]
					public static Message.Cipher.Key key(Message.Cipher.Key.ID id, global::javax.crypto.SecretKey spec)
					{
						return new Message.Cipher.Key.Simple(id, spec);
					}
					
					[LineNumberTable(63)]
					public virtual global::be.recipe.api.crypto.Message.Cipher.Key.ID id()
					{
						return this.keyId;
					}
					
					[LineNumberTable(68)]
					public virtual global::javax.crypto.SecretKey secret()
					{
						return this.spec;
					}
				}
				
				[Signature("<V:Ljava/lang/Object;>Ljava/lang/Object;")]
                public interface DB
				{
					Message.Cipher.Key get(Message.Cipher.Key.ID mckid);
					
					Message.Cipher.Key create(string str);
				}
			}
		}
		
        /// <summary>
        /// Message whose bytes are ciphertext; decrypting it yields a PlainText that shares the
        /// same cipher.
        /// </summary>
        public class Encrypted : global::be.recipe.api.crypto.Message
        {
            [LineNumberTable(new byte[] { 159, 102, 130, 107 })]
            public Encrypted(byte[] bytes, Message.Cipher cipher)
                : base(cipher, bytes)
            {
            }

            [LineNumberTable(166)]
            public virtual Message.PlainText decrypt(Message.Cipher.Key key)
            {
                // Decrypts the whole stored byte array by passing it to the private overload.
                return this.decrypt(key, this.messageBytes);
            }

            [LineNumberTable(170)]
            private Message.PlainText decrypt(Message.Cipher.Key key, byte[] bytes)
            {
                // Null bytes skip the cipher and give a PlainText with null bytes; otherwise the
                // cipher decrypts the bytes with the key, and the result keeps this message's
                // cipher.
                return new global::be.recipe.api.crypto.Message.PlainText(bytes != null ? this.messageCipher.decrypt(bytes, key) : null, this.messageCipher);
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            [LineNumberTable(160)]
            internal static Message.PlainText accessDecrypt(Message.Encrypted x0, Message.Cipher.Key arg1, byte[] arg2)
            {
                // Static bridge that lets Timestamped call the private decrypt overload on an
                // arbitrary byte array.
                return x0.decrypt(arg1, arg2);
            }

            /// <summary>
            /// Encrypted message whose bytes may be wrapped, for example with a timestamp; an
            /// Extractor recovers the inner ciphertext before decryption.
            /// </summary>
            public class Timestamped : global::be.recipe.api.crypto.Message.Encrypted
            {
                [Modifiers(Modifiers.Private | Modifiers.Final)]
                private global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor unmarshaller;

                [LineNumberTable(new byte[] { 159, 98, 98, 107, 104 })]
                public Timestamped(byte[] bytes, Message.Cipher cipher, Message.Encrypted.Timestamped.Extractor unmarshaller)
                    : base(bytes, cipher)
                {
                    // The Extractor is kept for the life of the message and is consulted on every
                    // decrypt.
                    this.unmarshaller = unmarshaller;
                }
                [LineNumberTable(new byte[] { 159, 96, 66, 127, 43, 98 })]
                public override global::be.recipe.api.crypto.Message.PlainText decrypt(Message.Cipher.Key key)
                {
                    // The wrapped form is tried first; if the extractor returns the inner
                    // ciphertext, only those bytes are decrypted.
                    try
                    {
                        return global::be.recipe.api.crypto.Message.Encrypted.accessDecrypt(this, key, this.unmarshaller.encrypted(this.messageBytes));
                    }
                    catch (Timestamped.ExtractionFailed f) { }
                    // Reached only when extraction threw ExtractionFailed, which is swallowed, so
                    // the stored bytes are decrypted as though they were unwrapped; any other
                    // exception from the extractor propagates.
                    return global::be.recipe.api.crypto.Message.Encrypted.accessDecrypt(this, key, this.messageBytes);
                }

                /// <summary>
                /// The signal an Extractor raises when its input is not in the wrapped form;
                /// Timestamped.decrypt catches it and falls back to the raw bytes.
                /// </summary>
                [Serializable]
                public class ExtractionFailed : global::java.lang.IllegalArgumentException
                {
                    [LineNumberTable(new byte[] { 159, 91, 66, 106 })]
                    public ExtractionFailed(global::System.Exception cause)
                        : base(cause)
                    {
                    }

                    [LineNumberTable(201)]
                    public ExtractionFailed()
                    {
                    }

                    [HideFromJava]
                    protected ExtractionFailed(global::System.Runtime.Serialization.SerializationInfo A_1, global::System.Runtime.Serialization.StreamingContext A_2)
                        : base(A_1, A_2)
                    {
                    }

                }

                /// <summary>
                /// Produces the wrapped form of a byte array.
                /// </summary>
                public interface Compactor
                {
                    byte[] compact(byte[] bytes);
                }

                /// <summary>
                /// Returns the encrypted part of a wrapped byte array, or throws ExtractionFailed
                /// when the input is not wrapped.
                /// </summary>
                public interface Extractor
                {
                    byte[] encrypted(byte[] bytes);
                }

                /// <summary>
                /// Both directions of the timestamp wrapping: compact on the way in, extract the
                /// encrypted bytes on the way out.
                /// </summary>
                public interface Context : Compactor, Extractor
                {
                }

            }
        }
        /// <summary>
        /// Holds one cipher and one extractor and injects them into each message it creates, so
        /// callers need not pass them on every call.
        /// </summary>
        public class Factory : global::java.lang.Object
        {
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            private global::be.recipe.api.crypto.Message.Cipher cipher;

            [Modifiers(Modifiers.Private | Modifiers.Final)]
            private global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor unmarshaller;

            [LineNumberTable(135)]
            public virtual Message.PlainText plain(byte[] it)
            {
                return new global::be.recipe.api.crypto.Message.PlainText(it, this.cipher);
            }

            [LineNumberTable(139)]
            public virtual Message.Encrypted encrypted(byte[] bytes)
            {
                return new global::be.recipe.api.crypto.Message.Encrypted(bytes, this.cipher);
            }

            [LineNumberTable(143)]
            public virtual Message.Encrypted.Timestamped timestamped(byte[] bytes)
            {
                // Only timestamped messages receive the extractor; plain and encrypted ones do not
                // use it.
                return new global::be.recipe.api.crypto.Message.Encrypted.Timestamped(bytes, this.cipher, this.unmarshaller);
            }

            [LineNumberTable(new byte[] { 159, 110, 98, 105, 104, 104 })]
            public Factory(Message.Cipher cipher, Message.Encrypted.Timestamped.Extractor unmarshaller)
            {
                this.cipher = cipher;
                this.unmarshaller = unmarshaller;
            }
        }

        public class PlainText : global::be.recipe.api.crypto.Message
        {
            [LineNumberTable(new byte[] { 159, 89, 66, 107 })]
            public PlainText(byte[] bytes, Message.Cipher cipher)
                : base(cipher, bytes)
            {
            }

            [LineNumberTable(216)]
            public virtual Message.Encrypted encipher(Message.Cipher.Key key)
            {
                // Encrypts the stored bytes with the key and wraps the ciphertext in an Encrypted
                // that keeps this cipher, so decrypt with the same key can reverse it.
                return new global::be.recipe.api.crypto.Message.Encrypted(this.messageCipher.encrypt(this.messageBytes, key), this.messageCipher);
            }

            [LineNumberTable(221)]
            public override string toString()
            {
                // Decodes the bytes as UTF-8 text.
                return global::java.lang.String.newhelper(this.messageBytes, global::java.nio.charset.StandardCharsets.UTF_8);
            }
        }
    }
}
