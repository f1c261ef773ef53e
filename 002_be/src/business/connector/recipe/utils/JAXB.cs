/*
 * Converts values between the be.recipe.services types and the be.recipe.api types, in both
 * directions. Validation reports go one way: each service violation passes through ViolationMapper
 * into the private from(Violation, root), which fills one Violation builder with a value, a
 * property path, a use case and translated messages. Sort criteria go the other way: an array of
 * SortedBy is streamed, each item is mapped by toJAXB(SortedBy), and all results are added to one
 * PrescriptionSortedBy that is created first and returned last. Most enum conversions match
 * constants by name, while sort orders and attributes go through the ordinal tables in SwitchMaps.
 * The nested classes are small function objects that hold whatever state they were constructed
 * with.
 */
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.executor;
using be.recipe.api.series;
using be.recipe.api.text;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// Only static conversion helpers plus the nested function objects they use, so nothing here
	/// keeps instance state.
	/// </summary>
	public class JAXB : Object
	{
		/// <summary>
		/// Builds an api ValidationReport holding one api Violation per service violation, in the
		/// service list's order; the same root is passed to every violation, so any violation with
		/// an empty property path reports root as its value.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 133, 66, 98, 108, 107, 240, 61
		})]
		public static be.recipe.api.constraints.ValidationReport from(be.recipe.services.core.ValidationReport from, object root)
		{
			Stream violations = StreamSupport.stream((Collection)from.getViolations()).map(JAXB.toViolation(root));
			// The stream is lazy, so the conversions in from(Violation, root) only run here, when
			// collect pulls the items.
			return be.recipe.api.constraints.ValidationReport.Simple.from((List)violations.collect(Collectors.toList()));
		}

		/// <summary>
		/// Turns a one-based api page number into the service page's zero-based number. For
		/// example, number 1 becomes 0 and number 3 becomes 2. All other Page fields keep whatever
		/// PageFactory.defaultPage() gives.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 120, 162, 103, 117
		})]
		public static be.recipe.services.core.Page to(be.recipe.api.series.Page from)
		{
			be.recipe.services.core.Page defaultPage = PageFactory.defaultPage();
			defaultPage.setPageNumber(BigInteger.valueOf((long)(from.number - 1)));
			return defaultPage;
		}

		/// <summary>
		/// Looks up the order's ordinal in SwitchMaps.orderMap. ascending maps to 1 and descending
		/// to 2, and any other constant still holds 0 there, so it falls to the default branch.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 118, 98, 159, 14, 135, 135
		})]
		public static SortOrder toJAXB(SortedBy.Order from)
		{
			switch (JAXB.SwitchMaps.orderMap[from.ordinal()])
			{
			case 1:
				return SortOrder.ASCENDING;
			case 2:
				return SortOrder.DESCENDING;
			default:
				// The message shows the rejected constant between brackets, so callers can see
				// which value had no mapping.
				string message = new StringBuilder().append("Unknown order! [").append(from).append("]").toString();
				throw new IllegalArgumentException(message);
			}
		}

		/// <summary>
		/// Null-safe: a null input gives null. Otherwise the api constant with the same name is
		/// returned, and Java's valueOf throws IllegalArgumentException if no constant has that
		/// name.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 100, 130, 108, 231, 72, 235, 55
		})]
		public static be.recipe.api.prescriber.VisionOtherPrescribers from(be.recipe.services.core.VisionOtherPrescribers from)
		{
			return (be.recipe.api.prescriber.VisionOtherPrescribers)java8.util.Optional.ofNullable((object)from).map(new JAXB.VisionOtherPrescribersMapper()).orElse(null);
		}

		/// <summary>
		/// Null-safe name-based mapping. A name that exists only on the service side makes valueOf
		/// throw IllegalArgumentException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 93, 162, 105
		})]
		public static be.recipe.api.reservation.ContactPreference from(be.recipe.services.core.ContactPreference from)
		{
			return (from == null) ? null : be.recipe.api.reservation.ContactPreference.valueOf(from.name());
		}

		/// <summary>
		/// Unlike the conversions above, this one has no null check, so a null status fails when
		/// name() is called.
		/// </summary>
		[LineNumberTable(183)]
		public static Prescription.Status from(PrescriptionStatus from)
		{
			return Prescription.Status.valueOf(from.name());
		}

		/// <summary>
		/// Wraps a bare nihii string in an api Executor, with the ID built by
		/// Executor.ID.executorId.
		/// </summary>
		[LineNumberTable(187)]
		public static be.recipe.api.executor.Executor executor(string nihii)
		{
			return new be.recipe.api.executor.Executor.Simple(be.recipe.api.executor.Executor.ID.executorId(nihii));
		}

		/// <summary>
		/// A null array returns null, while an empty array returns an empty but non-null
		/// PrescriptionSortedBy. Each element is converted in array order and appended to psb's
		/// sortedBies list.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 115, 66, 103, 108, 235, 73, 240, 71, 236,
			71, 230, 71, 109, 231, 71, 235, 56
		})]
		[Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/services/core/PrescriptionSortedBy;")]
		public static PrescriptionSortedBy toJAXB(SortedBy[] from)
		{
			PrescriptionSortedBy psb = new PrescriptionSortedBy();
			// A null array is replaced by an empty stream, so the mapping pipeline below can run
			// without its own null check.
			Stream sortedBies = (Stream)java8.util.Optional.ofNullable((object)from).map(new JAXB.ArrayToStream()).orElseGet(new JAXB.EmptyStreamSupplier());
			// forEach is the terminal step that forces the mapping. SortedByCollector adds each
			// result to the same psb instance that is returned below.
			sortedBies.map(new JAXB.SortedByMapper()).forEach(new JAXB.SortedByCollector(psb));
			// Only decides null versus psb: if from was null the result is null, otherwise it is
			// the psb already filled above.
			return (PrescriptionSortedBy)java8.util.Optional.ofNullable((object)from).map(new JAXB.PrescriptionSortedByProvider(psb)).orElse(null);
		}

		/// <summary>
		/// Copies one sort criterion. Its attribute and order go through the two ordinal-table
		/// switches, and either one throws IllegalArgumentException for a constant with no mapping.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 104, 66, 103, 119, 114
		})]
		[Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;")]
		private static PrescriptionSortedBy.SortedBy toJAXB(SortedBy from)
		{
			PrescriptionSortedBy.SortedBy sortedBy = new PrescriptionSortedBy.SortedBy();
			sortedBy.setAttribute(JAXB.toJAXB((Prescription.Attribute)from.attribute));
			sortedBy.setOrder(JAXB.toJAXB(from.sortOrder));
			return sortedBy;
		}

		/// <summary>
		/// The value comes from the violation's own string unless the property path is the empty
		/// string. In that case the violation is about the whole object, so root is used as the
		/// value instead.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 129, 130, 98, 108, 127, 13, 108, 108, 108,
			113, 108, 107
		})]
		private static Violation from(be.recipe.services.core.ValidationReport.Violation it, object root)
		{
			Violation.Simple.Builder builder = Violation.Simple.violation(it.getName()).value(!it.getPropertyPath().Equals("") ? JAXB.parse(it.getValue()) : root).on(it.getPropertyPath());
			// The use case is set after name, value and path, on the same builder that
			// translations are added to below.
			builder = builder.of(it.getUsecase());
			// Translations are optional. When they are absent the violation is built with no
			// localised messages.
			if (it.getTranslations() != null)
			{
				Collection messages = (Collection)it.getTranslations().getMessages();
				StreamSupport.stream(messages).map(JAXB.toLocalisedMessage()).forEach(JAXB.installTranslation(builder));
			}
			return builder.build();
		}

		/// <summary>
		/// Returns a fresh mapper that captures root, so one report conversion shares a single root
		/// across all of its violations.
		/// </summary>
		[LineNumberTable(44)]
		[Signature("(Ljava/lang/Object;)Ljava8/util/function/Function<Lbe/recipe/services/core/ValidationReport$Violation;Lbe/recipe/api/constraints/Violation;>;")]
		private static Function toViolation(object root)
		{
			return new ViolationMapper(root);
		}

		/// <summary>
		/// Returns the input string unchanged unless it fully matches
		/// PrescriptionViewerFormat.PATTERN. Pattern.matches needs the whole string to match, not
		/// just a part of it.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 121, 130, 127, 0
		})]
		private static object parse(string it)
		{
			if (!java.util.regex.Pattern.matches(PrescriptionViewerFormat.PATTERN.pattern(), it))
			{
				return it;
			}
			// Only reached for strings the pattern accepted, so the parse is attempted only on
			// matching input.
			return PrescriptionViewerFormat.parse(it);
		}

		[LineNumberTable(77)]
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/services/core/LocalisedString;Lbe/recipe/api/text/LocalisedMessage;>;")]
		private static Function toLocalisedMessage()
		{
			return new LocalisedMessageMapper();
		}

		/// <summary>
		/// The returned consumer writes into the builder it was given, so every message is added to
		/// that same violation.
		/// </summary>
		[LineNumberTable(68)]
		[Signature("(Lbe/recipe/api/constraints/Violation$Simple$Builder;)Ljava8/util/function/Consumer<Lbe/recipe/api/text/LocalisedMessage;>;")]
		private static java8.util.function.Consumer installTranslation(Violation.Simple.Builder builder)
		{
			return new TranslationInstaller(builder);
		}

		/// <summary>
		/// Same ordinal-table scheme as the sort-order switch. Only CREATION_DATE and
		/// EXPIRATION_DATE have codes, and any other attribute throws.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 103, 162, 159, 14, 135, 135
		})]
		private static PrescriptionAttribute toJAXB(Prescription.Attribute from)
		{
			switch (JAXB.SwitchMaps.attributeMap[from.ordinal()])
			{
			case 1:
				return PrescriptionAttribute.CREATION_DATE;
			case 2:
				return PrescriptionAttribute.EXPIRATION_DATE;
			default:
				string message = new StringBuilder().append("Unknown attribute! [").append(from).append("]").toString();
				throw new IllegalArgumentException(message);
			}
		}

		[LineNumberTable(34)]
		public JAXB()
		{
		}

		/// <summary>
		/// Returns null for a null input. The reason is mapped by constant name, so an api reason
		/// with no same-named service reason makes valueOf throw. The description is copied as is
		/// into the other-reason field.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 95, 162, 105, 103, 119, 109
		})]
		public static be.recipe.services.executor.BreakTheGlass toJAXB(be.recipe.api.executor.BreakTheGlass from)
		{
			if (from == null)
			{
				return null;
			}
			be.recipe.services.executor.BreakTheGlass breakTheGlass = new be.recipe.services.executor.BreakTheGlass();
			breakTheGlass.setReasonBreakTheGlass(be.recipe.services.executor.ReasonBreakTheGlass.valueOf(from.reason().name()));
			breakTheGlass.setOtherReasonBreakTheGlass(from.description());
			return breakTheGlass;
		}

		/// <summary>
		/// Function that binds each service violation to the root captured at construction.
		/// </summary>
		[EnclosingMethod(null, "toViolation", "(Ljava.lang.Object;)Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/core/ValidationReport$Violation;Lbe/recipe/api/constraints/Violation;>;")]
		internal sealed class ViolationMapper : Object, Function
		{
			[LineNumberTable(47)]
			public Violation apply(be.recipe.services.core.ValidationReport.Violation it)
			{
				return JAXB.from(it, this.root);
			}

			[LineNumberTable(44)]
			internal ViolationMapper(object obj)
			{
				this.root = obj;
			}

			/// <summary>
			/// Untyped overload that casts its argument and forwards to the typed apply. A wrong
			/// argument type fails here with a cast exception.
			/// </summary>
			[LineNumberTable(44)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			public object apply(object obj)
			{
				return this.apply((be.recipe.services.core.ValidationReport.Violation)obj);
			}

			/// <summary>
			/// The root shared by every violation this mapper converts.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Final)]
			internal object root;
		}

		/// <summary>
		/// Maps enum ordinals to small case codes for the two switches above. Entries never
		/// assigned stay 0, which sends that constant to the default branch.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Synthetic | Modifiers.Final | Modifiers.Static)]
		internal class SwitchMaps : Object
		{
			[LineNumberTable(new byte[]
			{
				159, 103, 162, 255, 160, 74, 2
			})]
			static SwitchMaps()
			{
				// The arrays are sized to the full enum, so indexing by any constant's ordinal
				// stays in range.
				JAXB.SwitchMaps.attributeMap = new int[Prescription.Attribute.values().Length];
				// If a constant is missing from the enum at runtime, the NoSuchFieldError is
				// swallowed and its entry keeps 0.
				try
				{
					JAXB.SwitchMaps.attributeMap[Prescription.Attribute.CREATION_DATE.ordinal()] = 1;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					JAXB.SwitchMaps.attributeMap[Prescription.Attribute.EXPIRATION_DATE.ordinal()] = 2;
				}
				catch (NoSuchFieldError)
				{
				}
				JAXB.SwitchMaps.orderMap = new int[SortedBy.Order.values().Length];
				try
				{
					JAXB.SwitchMaps.orderMap[SortedBy.Order.ascending.ordinal()] = 1;
				}
				catch (NoSuchFieldError)
				{
				}
				try
				{
					JAXB.SwitchMaps.orderMap[SortedBy.Order.descending.ordinal()] = 2;
				}
				catch (NoSuchFieldError)
				{
				}
			}

			private SwitchMaps()
			{
			}

			/// <summary>
			/// Indexed by SortedBy.Order ordinal: 1 means ascending and 2 means descending.
			/// </summary>
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] orderMap;

			/// <summary>
			/// Indexed by Prescription.Attribute ordinal: 1 means creation date and 2 means
			/// expiration date.
			/// </summary>
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] attributeMap;
		}

		/// <summary>
		/// Consumer that adds each localised message to one violation builder.
		/// </summary>
		[EnclosingMethod(null, "installTranslation", "(Lbe.recipe.api.constraints.Violation$Simple$Builder;)Ljava8.util.function.Consumer;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/api/text/LocalisedMessage;>;")]
		internal sealed class TranslationInstaller : Object, java8.util.function.Consumer
		{
			[LineNumberTable(new byte[]
			{
				159, 125, 162, 112
			})]
			public void accept(LocalisedMessage localisedMessage)
			{
				// Called once per message, in stream order, and each call adds a translation to
				// the shared builder.
				this.builder.translation(localisedMessage);
			}

			[LineNumberTable(68)]
			internal TranslationInstaller(Violation.Simple.Builder vsb)
			{
				this.builder = vsb;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(68)]
			public void accept(object obj)
			{
				this.accept((LocalisedMessage)obj);
			}

			[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Final)]
			internal Violation.Simple.Builder builder;
		}

		/// <summary>
		/// Turns one service LocalisedString into an api LocalisedMessage.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/core/LocalisedString;Lbe/recipe/api/text/LocalisedMessage;>;")]
		[EnclosingMethod(null, "toLocalisedMessage", "()Ljava8.util.function.Function;")]
		internal sealed class LocalisedMessageMapper : Object, Function
		{
			[LineNumberTable(80)]
			public LocalisedMessage apply(LocalisedString msg)
			{
				// The language value is read as a BCP 47 tag. For example, "fr" gives a French
				// Locale, and a malformed tag gives Locale.forLanguageTag's fallback locale rather
				// than an exception.
				string tag = msg.getLang().value();
				return LocalisedMessage.message(Locale.forLanguageTag(tag), msg.getValue());
			}

			[LineNumberTable(77)]
			internal LocalisedMessageMapper()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(77)]
			public object apply(object obj)
			{
				return this.apply((LocalisedString)obj);
			}
		}

		/// <summary>
		/// Consumer that appends each converted criterion to the PrescriptionSortedBy it was given.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
		[EnclosingMethod(null, "toJAXB", "([Lbe.recipe.api.series.SortedBy;)Lbe.recipe.services.core.PrescriptionSortedBy;")]
		internal sealed class SortedByCollector : Object, java8.util.function.Consumer
		{
			[LineNumberTable(new byte[]
			{
				159, 108, 98, 117
			})]
			public void accept(PrescriptionSortedBy.SortedBy it)
			{
				// Adds in place to the list that getSortedBies() returns, so the additions show up
				// in the object toJAXB(SortedBy[]) returns.
				this.prescriptionSortedBy.getSortedBies().add(it);
			}

			[LineNumberTable(134)]
			internal SortedByCollector(PrescriptionSortedBy psb)
			{
				this.prescriptionSortedBy = psb;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(134)]
			public void accept(object obj)
			{
				this.accept((PrescriptionSortedBy.SortedBy)obj);
			}

			[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionSortedBy prescriptionSortedBy;
		}

		/// <summary>
		/// Function that delegates each api SortedBy to the private single-item toJAXB.
		/// </summary>
		[EnclosingMethod(null, "toJAXB", "([Lbe.recipe.api.series.SortedBy;)Lbe.recipe.services.core.PrescriptionSortedBy;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
		internal sealed class SortedByMapper : Object, Function
		{
			[LineNumberTable(130)]
			[Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;")]
			public PrescriptionSortedBy.SortedBy apply(SortedBy it)
			{
				return JAXB.toJAXB(it);
			}

			[LineNumberTable(127)]
			internal SortedByMapper()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(127)]
			public object apply(object obj)
			{
				return this.apply((SortedBy)obj);
			}
		}

		/// <summary>
		/// Supplies the empty stream used when the sort array is null.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;>;>;")]
		[EnclosingMethod(null, "toJAXB", "([Lbe.recipe.api.series.SortedBy;)Lbe.recipe.services.core.PrescriptionSortedBy;")]
		internal sealed class EmptyStreamSupplier : Object, java8.util.function.Supplier
		{
			[LineNumberTable(123)]
			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;>;")]
			public Stream get()
			{
				return RefStreams.empty();
			}

			[LineNumberTable(120)]
			internal EmptyStreamSupplier()
			{
			}

			[LineNumberTable(120)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			object java8.util.function.Supplier.get()
			{
				return this.get();
			}
		}

		/// <summary>
		/// Turns a non-null sort array into a stream in array order.
		/// </summary>
		[EnclosingMethod(null, "toJAXB", "([Lbe.recipe.api.series.SortedBy;)Lbe.recipe.services.core.PrescriptionSortedBy;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;>;>;")]
		internal sealed class ArrayToStream : Object, Function
		{
			[Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;>;")]
			[LineNumberTable(116)]
			public Stream apply(SortedBy[] it)
			{
				return RefStreams.of((object[])it);
			}

			[LineNumberTable(112)]
			internal ArrayToStream()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(112)]
			public object apply(object obj)
			{
				return this.apply((SortedBy[])obj);
			}
		}

		/// <summary>
		/// Function that ignores its argument and returns the PrescriptionSortedBy captured at
		/// construction.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;Lbe/recipe/services/core/PrescriptionSortedBy;>;")]
		[EnclosingMethod(null, "toJAXB", "([Lbe.recipe.api.series.SortedBy;)Lbe.recipe.services.core.PrescriptionSortedBy;")]
		internal sealed class PrescriptionSortedByProvider : Object, Function
		{
			[Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/services/core/PrescriptionSortedBy;")]
			[LineNumberTable(145)]
			public PrescriptionSortedBy apply(SortedBy[] it)
			{
				// The array is only used to tell null from non-null, so the result is always the
				// already-filled instance.
				return this.prescriptionSortedBy;
			}

			[LineNumberTable(142)]
			internal PrescriptionSortedByProvider(PrescriptionSortedBy psb)
			{
				this.prescriptionSortedBy = psb;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(142)]
			public object apply(object obj)
			{
				return this.apply((SortedBy[])obj);
			}

			[Modifiers(Modifiers.Private | Modifiers.Synthetic | Modifiers.Final)]
			internal PrescriptionSortedBy prescriptionSortedBy;
		}

		/// <summary>
		/// Function used inside Optional.map, so it only ever receives a non-null value.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/core/VisionOtherPrescribers;Lbe/recipe/api/prescriber/VisionOtherPrescribers;>;")]
		[EnclosingMethod(null, "from", "(Lbe.recipe.services.core.VisionOtherPrescribers;)Lbe.recipe.api.prescriber.VisionOtherPrescribers;")]
		internal sealed class VisionOtherPrescribersMapper : Object, Function
		{
			[LineNumberTable(176)]
			public be.recipe.api.prescriber.VisionOtherPrescribers apply(be.recipe.services.core.VisionOtherPrescribers it)
			{
				// Matches by constant name, so a name with no api counterpart makes valueOf throw
				// IllegalArgumentException.
				return be.recipe.api.prescriber.VisionOtherPrescribers.valueOf(it.name());
			}

			[LineNumberTable(172)]
			internal VisionOtherPrescribersMapper()
			{
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Final | Modifiers.Bridge)]
			[LineNumberTable(172)]
			public object apply(object obj)
			{
				return this.apply((be.recipe.services.core.VisionOtherPrescribers)obj);
			}
		}
	}
}
