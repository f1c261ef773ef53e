/*
 * Describes an executor's profile as one interface that also serves as the response type of
 * several patient and executor queries: the executor's ID, whether reservations are enabled, and
 * which communication channel it accepts. Three implementations supply it. Default fixes
 * reservations to enabled and the channel to ANY for a given ID. Simple is a mutable builder whose
 * fluent setters return itself. Wrapper forwards each call to another profile. The two nested
 * Java-style enums keep their constants in static fields filled by a static constructor, and
 * ReservationFeature also carries a validation constraint whose validator checks a field against
 * one expected feature.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.validation;
using java.lang;
using java.lang.annotation;
using IObject = global::java.lang.Object;
using Object = java.lang.Object;

namespace be.recipe.api;

[Implements(["be.recipe.api.patient.GetExecutorProfile$Response", "be.recipe.api.executor.GetProfile$Response"])]
public interface ExecutorProfile : patient.GetExecutorProfile.Response, patient.GetReservationProfile.Response, executor.GetProfile.Response
{
	public const string illegal_access = "illegal.access.executor.profile";

	/// <summary>
	/// In Simple this returns null until executorId(id) has been called; in Default it is the ID
	/// passed to the constructor.
	/// </summary>
	executor.Executor.ID executorId();

	ReservationFeature reservationFeature();

	CommunicationChannelSpecification communicationChannelSpecification();

	/// <summary>
	/// Java enum of accepted channels with ordinals ANY = 0, PHONE_NUMBER = 1 and EMAIL = 2. Other
	/// code reaches the constants through the read-only properties, because the backing static
	/// fields are internal.
	/// </summary>
	[Serializable]
	[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/recipe/api/ExecutorProfile$CommunicationChannelSpecification;>;")]
	public sealed class CommunicationChannelSpecification : java.lang.Enum
	{
		/// <summary>
		/// Each of these three fields is assigned once, by the static constructor, and holds the
		/// only instance of its constant, so comparing references identifies a constant.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CommunicationChannelSpecification anyValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CommunicationChannelSpecification phoneNumberValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static CommunicationChannelSpecification emailValue;

		/// <summary>
		/// Canonical-order array behind values(); only copies of it are handed out.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static CommunicationChannelSpecification[] allValues;

		/// <summary>
		/// The method body is empty, but calling any static member first runs the static
		/// constructor, so invoking it guarantees the constants exist before their fields are read.
		/// </summary>
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(67)]
		public static CommunicationChannelSpecification valueOf(string name)
		{
			// Looks up a constant by its exact declared name through java.lang.Enum.valueOf. For
			// example, "EMAIL" matches, but "email" raises IllegalArgumentException, and a null
			// name raises NullPointerException.
			return (CommunicationChannelSpecification)java.lang.Enum.valueOf((Class)ClassLiteral<CommunicationChannelSpecification>.Value, name);
		}

		/// <summary>
		/// Passes the name and ordinal to java.lang.Enum; being private, it is called only by the
		/// static constructor, so no further constants can appear.
		/// </summary>
		[LineNumberTable(67)]
		[Signature("()V")]
		private CommunicationChannelSpecification(string str, int i)
			: base(str, i)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(67)]
		public static CommunicationChannelSpecification[] values()
		{
			// Returns a copy, so a caller that writes into the result cannot reorder or replace
			// the constants that later values() calls return.
			return (CommunicationChannelSpecification[])allValues.Clone();
		}

		[LineNumberTable(new byte[] { 159, 125, 66, 113, 113, 241, 61 })]
		static CommunicationChannelSpecification()
		{
			anyValue = new CommunicationChannelSpecification("ANY", 0);
			phoneNumberValue = new CommunicationChannelSpecification("PHONE_NUMBER", 1);
			emailValue = new CommunicationChannelSpecification("EMAIL", 2);
			// Built after the three constants so it holds them rather than nulls; the order here
			// is the order values() returns.
			allValues = new CommunicationChannelSpecification[3] { anyValue, phoneNumberValue, emailValue };
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CommunicationChannelSpecification ANY
		{
			[HideFromJava]
			get
			{
				return anyValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CommunicationChannelSpecification PHONE_NUMBER
		{
			[HideFromJava]
			get
			{
				return phoneNumberValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static CommunicationChannelSpecification EMAIL
		{
			[HideFromJava]
			get
			{
				return emailValue;
			}
		}

		/// <summary>
		/// .NET enum that mirrors the Java constants by ordinal, e.g. EMAIL = 2 matches the ordinal
		/// given to emailValue.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			ANY = 0,
			PHONE_NUMBER = 1,
			EMAIL = 2
		}
	}

	/// <summary>
	/// Profile for one executor ID with the other two answers fixed. It is immutable, because its
	/// only field is assigned once, in the constructor.
	/// </summary>
	[Implements(["be.recipe.api.ExecutorProfile"])]
	public class Default : Object, executor.GetProfile.Response, patient.GetExecutorProfile.Response, patient.GetReservationProfile.Response, ExecutorProfile
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private executor.Executor.ID id;

		[LineNumberTable(new byte[] { 159, 120, 98, 105, 104 })]
		public Default(executor.Executor.ID executorId)
		{
			id = executorId;
		}

		/// <summary>
		/// Static factory equivalent to the constructor; a null ID is stored as given.
		/// </summary>
		[LineNumberTable(86)]
		public static Default get(executor.Executor.ID executorId)
		{
			return new Default(executorId);
		}

		[LineNumberTable(95)]
		public virtual executor.Executor.ID executorId()
		{
			return id;
		}

		[LineNumberTable(100)]
		public virtual ReservationFeature reservationFeature()
		{
			// Always enabled, whatever the ID.
			return ReservationFeature.enabledValue;
		}

		[LineNumberTable(105)]
		public virtual CommunicationChannelSpecification communicationChannelSpecification()
		{
			// Always ANY, so a Default profile never limits contact to phone or email.
			return CommunicationChannelSpecification.anyValue;
		}
	}

	/// <summary>
	/// Java enum saying whether reservations are enabled. Its declared names are lowercase, so
	/// valueOf("enabled") succeeds, while valueOf("ENABLED") throws IllegalArgumentException.
	/// </summary>
	[Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lbe/recipe/api/ExecutorProfile$ReservationFeature;>;")]
	public sealed class ReservationFeature : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ReservationFeature disabledValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ReservationFeature enabledValue;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ReservationFeature[] allValues;

		[SpecialName]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(29)]
		public static ReservationFeature valueOf(string name)
		{
			// Declared-name lookup through java.lang.Enum.valueOf; an unknown or null name raises
			// an exception instead of returning null.
			return (ReservationFeature)java.lang.Enum.valueOf((Class)ClassLiteral<ReservationFeature>.Value, name);
		}

		[LineNumberTable(29)]
		[Signature("()V")]
		private ReservationFeature(string str, int i)
			: base(str, i)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(29)]
		public static ReservationFeature[] values()
		{
			// Copy of the canonical array, in order disabled then enabled.
			return (ReservationFeature[])allValues.Clone();
		}

		[LineNumberTable(new byte[] { 159, 135, 130, 113, 17 })]
		static ReservationFeature()
		{
			// disabled gets ordinal 0 and enabled gets 1, matching the numbering of __Enum below.
			disabledValue = new ReservationFeature("disabled", 0);
			enabledValue = new ReservationFeature("enabled", 1);
			allValues = new ReservationFeature[2] { disabledValue, enabledValue };
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ReservationFeature disabled
		{
			[HideFromJava]
			get
			{
				return disabledValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ReservationFeature enabled
		{
			[HideFromJava]
			get
			{
				return enabledValue;
			}
		}

		/// <summary>
		/// Bean Validation constraint for fields, kept at runtime: the field's value must equal the
		/// constant given in expected(), and the nested Validator performs the check. The default
		/// message key is "status.mismatch", and groups and payload default to empty arrays.
		/// </summary>
		[Constraint(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/ExecutorProfile+ReservationFeature+Equals+Validator, recipe-kmehr-business-connector-recipe-net472, Version=4/8/2/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } } })]
		[Retention(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "RUNTIME" } })]
		[Modifiers(Modifiers.Public | Modifiers.Interface | Modifiers.Abstract | Modifiers.Annotation)]
		[Target(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } } })]
		[Documented(new object[] { (byte)64, "Ljava/lang/annotation/Documented;" })]
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Interface | Modifiers.Abstract | Modifiers.Annotation)]
		[Implements(["java.lang.annotation.Annotation"])]
		[AnnotationAttribute("be.recipe.api.ExecutorProfile+ReservationFeature+EqualsAttribute")]
		[Inherited(new object[] { (byte)64, "Ljava/lang/annotation/Inherited;" })]
		public interface Equals : java.lang.annotation.Annotation
		{
			[AnnotationDefault("status.mismatch")]
			string message();

			ReservationFeature expected();

			[AnnotationDefault(new object[] { (byte)91 })]
			[Signature("()[Ljava/lang/Class<*>;")]
			Class[] groups();

			[AnnotationDefault(new object[] { (byte)91 })]
			[Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
			Class[] payload();

			// initialize must run before isValid, because isValid compares against the constant
			// that initialize stores.
			[Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/ExecutorProfile$ReservationFeature$Equals;Ljava/lang/Object;>;")]
			public class Validator : Object, ConstraintValidator
			{
				/// <summary>
				/// Set once per validator instance, from the annotation's expected() member.
				/// </summary>
				private object expected;

				[LineNumberTable(new byte[] { 159, 129, 130, 109 })]
				public virtual void initialize(ReservationFeature.Equals constraintAnnotation)
				{
					// Reads the constant named in the annotation, e.g. enabled for a field marked
					// with expected set to enabled.
					expected = constraintAnnotation.expected();
				}

				[LineNumberTable(49)]
				public Validator()
				{
				}

				[LineNumberTable(59)]
				public virtual bool isValid(object actual, ConstraintValidatorContext context)
				{
					// Java equals on an enum constant is identity, so only the very same constant
					// passes. For example, with expected = enabled, an actual of enabledValue
					// gives true, while disabledValue, null, the string "enabled" or a constant of
					// another enum gives false.
					return IObject.instancehelper_equals(expected, actual);
				}

				[LineNumberTable(49)]
				[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public virtual void initialize(java.lang.annotation.Annotation a)
				{
					// Untyped overload of the interface method: it casts to Equals and forwards,
					// so any other annotation type fails with a cast exception.
					initialize((ReservationFeature.Equals)a);
				}
			}
		}

		/// <summary>
		/// Attribute form of the Equals constraint for placing on .NET fields. Each member is
		/// stored in the base class under a name key and read back by the explicit interface
		/// methods, so setter and getter keys must both match the annotation member names.
		/// </summary>
		[Implements(["be.recipe.api.ExecutorProfile$ReservationFeature$Equals"])]
		[Modifiers(Modifiers.Final)]
		[InnerClass("be.recipe.api.$ProxyExecutorProfile$ReservationFeature$Equals", Modifiers.Final)]
		[AttributeUsage(AttributeTargets.Field)]
		public sealed class EqualsAttribute : AnnotationAttributeBase, ReservationFeature.Equals
		{
			/// <summary>
			/// Builds the attribute from an encoded member array passed to setDefinition, instead
			/// of from individual values.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public EqualsAttribute(object[] array)
				: this()
			{
				setDefinition(array);
			}

			private EqualsAttribute()
				: base((Class)ClassLiteral<ReservationFeature.Equals>.Value)
			{
			}

			/// <summary>
			/// Takes the .NET enum mirror because C# attribute arguments must be constants, enums,
			/// types or arrays, not class instances such as a ReservationFeature.
			/// </summary>
			[HideFromJava]
			public EqualsAttribute(ReservationFeature.__Enum expected)
				: this()
			{
				setValue("expected", expected);
			}

			string Equals.message()
			{
				return (string)getValue("message");
			}

			[HideFromJava]
			public string message
			{
				[HideFromJava]
				set
				{
					setValue("message", value);
				}
			}

			ReservationFeature Equals.expected()
			{
				return (ReservationFeature)getValue("expected");
			}

			Class[] Equals.groups()
			{
				return (Class[])getValue("groups");
			}

			/// <summary>
			/// Write-only; the value goes under the same "groups" key that Equals.groups() reads.
			/// </summary>
			[HideFromJava]
			public System.Type[] groups
			{
				[HideFromJava]
				set
				{
					setValue("groups", value);
				}
			}

			Class[] Equals.payload()
			{
				return (Class[])getValue("payload");
			}

			/// <summary>
			/// Write-only; stored under the "payload" key read by Equals.payload().
			/// </summary>
			[HideFromJava]
			public System.Type[] payload
			{
				[HideFromJava]
				set
				{
					setValue("payload", value);
				}
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			disabled = 0,
			enabled = 1
		}
	}

	/// <summary>
	/// Mutable profile built by chaining, e.g.
	/// Simple.profile().executorId(id).reservationFeature(ReservationFeature.disabled). Each getter
	/// returns null until its setter has run, and the setters store whatever they receive, null
	/// included.
	/// </summary>
	[Implements(["be.recipe.api.ExecutorProfile"])]
	public class Simple : Object, patient.GetExecutorProfile.Response, executor.GetProfile.Response, patient.GetReservationProfile.Response, ExecutorProfile
	{
		private CommunicationChannelSpecification channelSpecification;

		private executor.Executor.ID id;

		private ReservationFeature feature;

		[LineNumberTable(109)]
		public Simple()
		{
		}

		/// <summary>
		/// Same as the constructor; all three fields start null.
		/// </summary>
		[LineNumberTable(115)]
		public static Simple profile()
		{
			return new Simple();
		}

		[LineNumberTable(120)]
		public virtual executor.Executor.ID executorId()
		{
			return id;
		}

		[LineNumberTable(125)]
		public virtual ReservationFeature reservationFeature()
		{
			return feature;
		}

		[LineNumberTable(130)]
		public virtual CommunicationChannelSpecification communicationChannelSpecification()
		{
			return channelSpecification;
		}

		/// <summary>
		/// Shares the getter's name: called with an argument, it sets the field and returns this
		/// for chaining.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 109, 162, 104 })]
		public virtual Simple communicationChannelSpecification(CommunicationChannelSpecification spec)
		{
			channelSpecification = spec;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 107, 66, 104 })]
		public virtual Simple reservationFeature(ReservationFeature reservationFeature)
		{
			feature = reservationFeature;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 106, 98, 104 })]
		public virtual Simple executorId(executor.Executor.ID executorId)
		{
			id = executorId;
			return this;
		}
	}

	/// <summary>
	/// Forwards each call to the profile given at construction. Its methods are virtual, so a
	/// subclass can override one answer and keep the others delegated. A null target is accepted
	/// here but throws NullReferenceException on the first method call.
	/// </summary>
	[Implements(["be.recipe.api.ExecutorProfile"])]
	public class Wrapper : Object, patient.GetExecutorProfile.Response, patient.GetReservationProfile.Response, executor.GetProfile.Response, ExecutorProfile
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ExecutorProfile target;

		[LineNumberTable(new byte[] { 159, 104, 98, 105, 104 })]
		public Wrapper(ExecutorProfile target)
		{
			this.target = target;
		}

		[LineNumberTable(159)]
		public virtual executor.Executor.ID executorId()
		{
			return target.executorId();
		}

		[LineNumberTable(164)]
		public virtual ReservationFeature reservationFeature()
		{
			return target.reservationFeature();
		}

		[LineNumberTable(169)]
		public virtual CommunicationChannelSpecification communicationChannelSpecification()
		{
			return target.communicationChannelSpecification();
		}
	}
}
