/*
 * Declares the prescription model the typed client API works with. RID and Type wrap text through
 * ExtendableString.construct, each with a stateless Factory that builds the concrete subtype.
 * Status and Attribute are Java-style enums with fixed constant lists, and OnContent is a visitor
 * over key owners. Specification holds the fields for creating a prescription; its Encrypted and
 * PlainText subclasses add the content. Encrypted.Simple is a mutable holder with both fluent and
 * setter accessors, and Encrypted.Wrapper forwards each getter to a target prescription so that a
 * subclass can override only the ones it changes.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.text;
using java8.util.function;
using LocalDate = org.threeten.bp.LocalDate;
using LocalDateTime = org.threeten.bp.LocalDateTime;

namespace be.recipe.api
{
	/// <summary>
	/// A prescription as the typed client API hands it out: the same fields for every role, with
	/// its content either still encrypted (Encrypted) or readable (PlainText).
	/// </summary>
	[Implements(new string[] { "be.recipe.api.GetPrescriptionStatusResponse", "be.recipe.api.Registered" })]
	public interface Prescription : GetPrescriptionStatusResponse, Registered
	{
		Type type();

		patient.Patient patient();

		prescriber.Prescriber prescriber();

		LocalDateTime creationDate();

		LocalDate expirationDate();

		bool feedbackAllowed();

		executor.ExecutorViewer visibleToExecutors();

		prescriber.VisionOtherPrescribers visionOtherPrescribers();

		// Typed as a raw java8 Optional, so callers cast the value they take out of it to
		// Reservation.
		[Signature("()Ljava8/util/Optional<Lbe/recipe/api/reservation/Reservation;>;")]
		java8.util.Optional reservation();

		/// <summary>
		/// The prescription id (RID) as text.
		/// </summary>
		public class RID : ExtendableString
		{
			/// <summary>
			/// Protected, so other code gets instances through prescriptionID, which lets construct
			/// decide what null or blank text gives; a subclass can still extend the type.
			/// </summary>
			protected internal RID(string value) : base(value)
			{
			}

			/// <summary>
			/// Null or blank text gives null, as ExtendableString.construct does.
			/// </summary>
			public static RID prescriptionID(string it)
			{
				// A new Factory is made on each call; it has no fields, so sharing one instance
				// would behave the same.
				return (RID)ExtendableString.construct(it, new Factory());
			}

			/// <summary>
			/// Implements the untyped Function: the object overload casts to string and forwards,
			/// so a non-string argument fails with InvalidCastException.
			/// </summary>
			internal sealed class Factory : java.lang.Object, Function
			{
				public RID apply(string it)
				{
					return new RID(it);
				}

				public object apply(object obj)
				{
					return apply((string)obj);
				}
			}
		}

		/// <summary>
		/// The prescription type code, e.g. "P0".
		/// </summary>
		public class Type : ExtendableString
		{
			protected internal Type(string value) : base(value)
			{
			}

			public static Type prescriptionType(string it)
			{
				// Uses the same construct call as RID.prescriptionID, so null or blank text is
				// handled the same way here.
				return (Type)ExtendableString.construct(it, new Factory());
			}

			internal sealed class Factory : java.lang.Object, Function
			{
				/// <summary>
				/// Builds the Type once construct has accepted the text.
				/// </summary>
				public Type apply(string it)
				{
					return new Type(it);
				}

				public object apply(object obj)
				{
					return apply((string)obj);
				}
			}
		}

		/// <summary>
		/// Same constant names as be.recipe.services.core.PrescriptionStatus: the clients convert
		/// between the two by name.
		/// </summary>
		[Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lbe/recipe/api/Prescription$Status;>;")]
		public sealed class Status : java.lang.Enum
		{
			/// <summary>
			/// The constants are held in lower-case internal fields; outside code reaches them
			/// through the upper-case properties further down.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status not_delivered;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status in_process;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status delivered;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status revoked;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status expired;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status archived;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Status blocked;

			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static Status[] enumValues;

			public static Status[] values()
			{
				// Returns a copy, so the shared order of the seven constants cannot be changed
				// through the array a caller gets.
				return (Status[])enumValues.Clone();
			}

			[Signature("()V")]
			private Status(string str, int i) : base(str, i)
			{
				GC.KeepAlive(this);
			}

			public static Status valueOf(string name)
			{
				// Takes the constant name, e.g. "NOT_DELIVERED", not the field name not_delivered;
				// the lookup is by that exact name, so name-based conversion to and from other
				// enums depends on these strings staying the same.
				return (Status)java.lang.Enum.valueOf(ClassLiteral<Status>.Value, name);
			}

			static Status()
			{
				// The ordinals run from 0 for NOT_DELIVERED to 6 for BLOCKED in this order;
				// enumValues and __Enum repeat it, so changing the order here changes compareTo
				// and ordinal results.
				not_delivered = new Status("NOT_DELIVERED", 0);
				in_process = new Status("IN_PROCESS", 1);
				delivered = new Status("DELIVERED", 2);
				revoked = new Status("REVOKED", 3);
				expired = new Status("EXPIRED", 4);
				archived = new Status("ARCHIVED", 5);
				blocked = new Status("BLOCKED", 6);
				enumValues = new Status[] { not_delivered, in_process, delivered, revoked, expired, archived, blocked };
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status NOT_DELIVERED
			{
				[HideFromJava]
				get
				{
					return not_delivered;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status IN_PROCESS
			{
				[HideFromJava]
				get
				{
					return in_process;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status DELIVERED
			{
				[HideFromJava]
				get
				{
					return delivered;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status REVOKED
			{
				[HideFromJava]
				get
				{
					return revoked;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status EXPIRED
			{
				[HideFromJava]
				get
				{
					return expired;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status ARCHIVED
			{
				[HideFromJava]
				get
				{
					return archived;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Status BLOCKED
			{
				[HideFromJava]
				get
				{
					return blocked;
				}
			}

			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				/// <summary>
				/// Listed in ordinal order, so each value's number equals the ordinal of the
				/// matching Status, e.g. DELIVERED is 2.
				/// </summary>
				NOT_DELIVERED,
				IN_PROCESS,
				DELIVERED,
				REVOKED,
				EXPIRED,
				ARCHIVED,
				BLOCKED
			}
		}
		/// <summary>
		/// The attributes a prescription list can be sorted on.
		/// </summary>
		[Serializable]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lbe/recipe/api/Prescription$Attribute;>;")]
		public sealed class Attribute : java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Attribute creation_date;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			internal static Attribute expiration_date;

			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static Attribute[] enumValues;

			public static Attribute[] values()
			{
				// Returns a clone of the two-element array, so callers cannot change the shared
				// order.
				return (Attribute[])enumValues.Clone();
			}

			[Signature("()V")]
			private Attribute(string str, int i) : base(str, i)
			{
				GC.KeepAlive(this);
			}

			public static Attribute valueOf(string name)
			{
				// Expects "CREATION_DATE" or "EXPIRATION_DATE"; any other name is rejected by
				// Java's Enum.valueOf.
				return (Attribute)java.lang.Enum.valueOf(ClassLiteral<Attribute>.Value, name);
			}

			static Attribute()
			{
				// CREATION_DATE has ordinal 0 and EXPIRATION_DATE ordinal 1, matching their
				// positions in enumValues and __Enum.
				creation_date = new Attribute("CREATION_DATE", 0);
				expiration_date = new Attribute("EXPIRATION_DATE", 1);
				enumValues = new Attribute[] { creation_date, expiration_date };
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Attribute CREATION_DATE
			{
				[HideFromJava]
				get
				{
					return creation_date;
				}
			}

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Attribute EXPIRATION_DATE
			{
				[HideFromJava]
				get
				{
					return expiration_date;
				}
			}

			[Serializable]
			[HideFromJava]
			public enum __Enum
			{
				CREATION_DATE,
				EXPIRATION_DATE
			}
		}
		/// <summary>
		/// Visitor over the owners a prescription's content key is made for.
		/// </summary>
		public interface OnContent
		{
			/// <summary>
			/// The overload that runs is chosen from the static type of the argument, so one
			/// implementation handles each kind of owner in its own method.
			/// </summary>
			void process(patient.Patient.ID patient);

			void process(executor.Executor.ID executor);

			void process(executor.Executor.All all);

			void process(prescriber.PrescriberType type);

			void process(prescriber.Prescriber prescriber);
		}

		/// <summary>
		/// What a prescriber gives to create a prescription; the content comes with the
		/// Encrypted or PlainText form.
		/// </summary>
		public class Specification : java.lang.Object
		{
			/// <summary>
			/// Only patient and type carry NotNull, so a bean validator rejects a specification
			/// missing either of them but accepts one where the remaining fields are null.
			/// </summary>
			[javax.validation.constraints.NotNull]
			public patient.Patient patient;

			[javax.validation.constraints.NotNull]
			public Type type;

			public LocalDate expirationDate;

			/// <summary>
			/// A bool, so it defaults to false unless set.
			/// </summary>
			public bool feedbackAllowed;

			public executor.ExecutorViewer visibleToExecutor;

			public prescriber.VisionOtherPrescribers visionOtherPrescribers;

			/// <summary>
			/// Sent as the reference source version of the administrative information.
			/// </summary>
			public ExtendableString productCode;

			public Specification()
			{
			}

			/// <summary>
			/// Copies the common fields of another specification.
			/// </summary>
			public Specification(Specification from)
			{
				// Copies the references, so both specifications share the same patient, type and
				// other objects; content fields that subclasses add are not copied, and a null
				// argument throws NullReferenceException.
				patient = from.patient;
				type = from.type;
				expirationDate = from.expirationDate;
				feedbackAllowed = from.feedbackAllowed;
				visibleToExecutor = from.visibleToExecutor;
				visionOtherPrescribers = from.visionOtherPrescribers;
				productCode = from.productCode;
			}
		}

		/// <summary>
		/// A prescription whose content is still encrypted with the key named by encryptionKey.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.Prescription" })]
		public interface Encrypted : Prescription
		{
			byte[] encryptedContent();

			string encryptionKey();

			public class Specification : Prescription.Specification
			{
				/// <summary>
				/// Stored and read as the same array object, with no copy.
				/// </summary>
				public byte[] encryptedContent;

				public string encryptionKeyId;

				public Specification()
				{
				}

				/// <summary>
				/// Copies only the base fields: encryptedContent and encryptionKeyId stay null
				/// until they are set.
				/// </summary>
				public Specification(Prescription.Specification from) : base(from)
				{
				}
			}

			[Implements(new string[] { "be.recipe.api.Prescription$Encrypted" })]
			public class Simple : java.lang.Object, Encrypted
			{
				// No constructor sets these, so every field starts as null or false until a setter
				// or fluent method fills it.
				private RID ridValue;

				private Type typeValue;

				private patient.Patient patientValue;

				private prescriber.Prescriber prescriberValue;

				private LocalDateTime creationDateValue;

				private LocalDate expirationDateValue;

				private bool feedbackAllowedValue;

				private executor.ExecutorViewer visibleToExecutorsValue;

				private prescriber.VisionOtherPrescribers visionOtherPrescribersValue;

				private Status statusValue;

				private executor.Executor executorValue;

				private reservation.Reservation reservationValue;

				private byte[] encryptedContentValue;

				private string encryptionKeyValue;

				public virtual RID rid()
				{
					return ridValue;
				}

				// The fluent form stores the same field as setRid but returns this, so calls can
				// be chained, e.g. new Simple().rid(x).
				public virtual Simple rid(RID rid)
				{
					ridValue = rid;
					return this;
				}

				public virtual void setRid(RID rid)
				{
					ridValue = rid;
				}

				public virtual Type type()
				{
					return typeValue;
				}

				public virtual patient.Patient patient()
				{
					return patientValue;
				}

				public virtual void setPatient(patient.Patient patient)
				{
					patientValue = patient;
				}

				public virtual prescriber.Prescriber prescriber()
				{
					return prescriberValue;
				}

				public virtual void setPrescriber(prescriber.Prescriber prescriber)
				{
					prescriberValue = prescriber;
				}

				public virtual LocalDateTime creationDate()
				{
					return creationDateValue;
				}

				public virtual void setCreationDate(LocalDateTime creationDate)
				{
					creationDateValue = creationDate;
				}

				public virtual LocalDate expirationDate()
				{
					return expirationDateValue;
				}

				public virtual void setExpirationDate(LocalDate expirationDate)
				{
					expirationDateValue = expirationDate;
				}

				public virtual bool feedbackAllowed()
				{
					return feedbackAllowedValue;
				}

				public virtual void setFeedbackAllowed(bool feedbackAllowed)
				{
					feedbackAllowedValue = feedbackAllowed;
				}

				public virtual executor.ExecutorViewer visibleToExecutors()
				{
					return visibleToExecutorsValue;
				}

				public virtual void setVisibleToExecutors(executor.ExecutorViewer visibleToExecutors)
				{
					visibleToExecutorsValue = visibleToExecutors;
				}

				public virtual prescriber.VisionOtherPrescribers visionOtherPrescribers()
				{
					return visionOtherPrescribersValue;
				}

				public virtual void setVisionOtherPrescribers(prescriber.VisionOtherPrescribers visionOtherPrescribers)
				{
					visionOtherPrescribersValue = visionOtherPrescribers;
				}

				public virtual Status status()
				{
					return statusValue;
				}

				public virtual void setStatus(Status status)
				{
					statusValue = status;
				}

				public virtual executor.Executor executor()
				{
					return executorValue;
				}

				/// <summary>
				/// Empty until a reservation is set.
				/// </summary>
				public virtual java8.util.Optional reservation()
				{
					// Wraps the field with ofNullable, so an unset reservation gives an empty
					// Optional rather than null.
					return java8.util.Optional.ofNullable(reservationValue);
				}

				public virtual void setReservation(reservation.Reservation reservation)
				{
					reservationValue = reservation;
				}

				public virtual byte[] encryptedContent()
				{
					// Returns the stored array itself, so a caller that changes its bytes changes
					// the content held here.
					return encryptedContentValue;
				}

				public virtual void setEncryptedContent(byte[] encryptedContent)
				{
					encryptedContentValue = encryptedContent;
				}

				public virtual string encryptionKey()
				{
					return encryptionKeyValue;
				}

				public virtual void setEncryptionKey(string encryptionKey)
				{
					encryptionKeyValue = encryptionKey;
				}
			}

			/// <summary>
			/// Forwards every call to the wrapped prescription; subclasses change what they need.
			/// </summary>
			[Implements(new string[] { "be.recipe.api.Prescription$Encrypted" })]
			public class Wrapper : java.lang.Object, Encrypted
			{
				// Readonly and set once by the constructor; it is not checked for null, so a null
				// target fails on the first forwarded call.
				private readonly Encrypted target;

				public Wrapper(Encrypted target)
				{
					this.target = target;
				}

				public virtual RID rid()
				{
					// Each getter below calls the same member on target and returns its result
					// unchanged.
					return target.rid();
				}

				public virtual Type type()
				{
					return target.type();
				}

				public virtual patient.Patient patient()
				{
					return target.patient();
				}

				public virtual prescriber.Prescriber prescriber()
				{
					return target.prescriber();
				}

				public virtual LocalDateTime creationDate()
				{
					return target.creationDate();
				}

				public virtual LocalDate expirationDate()
				{
					return target.expirationDate();
				}

				public virtual bool feedbackAllowed()
				{
					return target.feedbackAllowed();
				}

				public virtual executor.ExecutorViewer visibleToExecutors()
				{
					return target.visibleToExecutors();
				}

				public virtual prescriber.VisionOtherPrescribers visionOtherPrescribers()
				{
					return target.visionOtherPrescribers();
				}

				public virtual Status status()
				{
					return target.status();
				}

				public virtual executor.Executor executor()
				{
					return target.executor();
				}

				public virtual java8.util.Optional reservation()
				{
					// Passes the target's Optional through as it is, with no new wrapping.
					return target.reservation();
				}

				public virtual byte[] encryptedContent()
				{
					return target.encryptedContent();
				}

				public virtual string encryptionKey()
				{
					return target.encryptionKey();
				}
			}
		}

		/// <summary>
		/// A prescription whose content can be read as text.
		/// </summary>
		[Implements(new string[] { "be.recipe.api.Prescription" })]
		public interface PlainText : Prescription
		{
			string content();

			public class Specification : Prescription.Specification
			{
				/// <summary>
				/// Holds the readable text; unlike Encrypted.Specification this class declares no
				/// copying constructor, so the inherited fields are set one by one.
				/// </summary>
				public string content;
			}
		}
	}
}
