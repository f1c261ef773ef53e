/*
 * Models a prescriber as an id, a type and an SSIN. ID is a string-backed identifier whose
 * constructor is protected, so it is created through prescriberID, which passes a factory to
 * ExtendableString.construct. Simple stores the three values and, as a cipher key owner, hands
 * itself to a Prescription.OnContent processor. Wrapper forwards each getter to another Prescriber
 * on every call.
 */
using global::System.ComponentModel;
using global::IKVM.Attributes;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Security.AccessControl;
using global::System.Security.Principal;
using global::java.lang;
using global::java8.util.function;

namespace be.recipe.api.prescriber
{
	[Implements(new string[] { "be.recipe.api.projections.SearchResult$Prescriber" })]
	public interface Prescriber : be.recipe.api.projections.SearchResult.Prescriber
	{
		Prescriber.ID id();

		PrescriberType type();

		SSIN ssin();

		// The protected constructor means code outside the type hierarchy gets instances through
		// prescriberID.
		public class ID : Actor.ID
		{
			[LineNumberTable(new byte[] {
			159, 137, 66, 106
			}
			)]
			protected internal ID(string value)
			: base(value)
			{
			}

			/// <summary>
			/// Hands the raw string and a factory that calls the protected constructor to
			/// ExtendableString.construct, then casts the result to Prescriber.ID.
			/// </summary>
			[LineNumberTable(24)]
			public static Prescriber.ID prescriberID(string id)
			{
				
				return (Prescriber.ID)(object)be.recipe.api.text.ExtendableString.construct(id, new Prescriber.ID.PrescriberIdFactory());
			}

			[SpecialName]
			[EnclosingMethod(null, "prescriberID", "(Ljava.lang.String;)Lbe.recipe.api.prescriber.Prescriber$ID;")]
			[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/prescriber/Prescriber$ID;>;")]
			internal sealed class PrescriberIdFactory : Object, Function
			{
				[LineNumberTable(29)]
				public Prescriber.ID apply(string it)
				{
					
					return new Prescriber.ID(it);
				}

				[LineNumberTable(26)]
				internal PrescriberIdFactory()
				{
				}

				/// <summary>
				/// Untyped entry point: it casts the argument to string and delegates to the typed
				/// apply.
				/// </summary>
				[LineNumberTable(26)]
				[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
				public object apply(object obj)
				{
					
					return apply((string)obj);
				}
			}
		}

		// Implements Message.Cipher.Key.Owner for Prescription.OnContent, so a processor can be
		// applied to this prescriber.
		[Signature("Ljava/lang/Object;Lbe/recipe/api/prescriber/Prescriber;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
		[Implements(new string[] { "be.recipe.api.prescriber.Prescriber", "be.recipe.api.crypto.Message$Cipher$Key$Owner" })]
		public class Simple : Object, be.recipe.api.crypto.Message.Cipher.Key.Owner, be.recipe.api.projections.SearchResult.Prescriber, Prescriber
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private Prescriber.ID idValue;

			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private PrescriberType typeValue;

			// Public and mutable, unlike id and type; the two-argument constructor leaves it null.
			public SSIN ssinValue;

			[LineNumberTable(new byte[] {
			159, 131, 130, 105, 104, 104
			}
			)]
			public Simple(Prescriber.ID id, PrescriberType type)
			{
				this.idValue = id;
				this.typeValue = type;
			}

			// Dispatches back to the processor, passing this instance as a Prescriber, and returns
			// nothing.
			[LineNumberTable(new byte[] {
			159, 124, 130, 106
			}
			)]
			public virtual void process(Prescription.OnContent processor)
			{
				
				processor.process((Prescriber)this);
				return;
			}

			// Note the argument order is type then id, the reverse of the constructor's; the SSIN
			// stays null.
			[LineNumberTable(43)]
			public static Prescriber.Simple prescriber(PrescriberType type, Prescriber.ID id)
			{
				
				return new Prescriber.Simple(id, type);
			}

			[LineNumberTable(new byte[] {
			159, 130, 162, 105, 104, 104, 104
			}
			)]
			public Simple(Prescriber.ID id, PrescriberType type, SSIN ssin)
			{
				this.idValue = id;
				this.typeValue = type;
				this.ssinValue = ssin;
			}

			[LineNumberTable(59)]
			public virtual Prescriber.ID id()
			{
				
				return this.idValue;
			}

			[LineNumberTable(64)]
			public virtual SSIN ssin()
			{
				
				return this.ssinValue;
			}

			[LineNumberTable(69)]
			public virtual PrescriberType type()
			{
				
				return this.typeValue;
			}

			// Untyped entry point: it casts to Prescription.OnContent and delegates, so any other
			// argument type throws.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[LineNumberTable(37)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public virtual void process(object obj)
			{
				
				process((Prescription.OnContent)obj);
				return;
			}
		}

		// Forwards to target on each call. It does not implement Key.Owner, so wrapping a Simple
		// does not expose process.
		[Implements(new string[] { "be.recipe.api.prescriber.Prescriber" })]
		public class Wrapper : Object, Prescriber, be.recipe.api.projections.SearchResult.Prescriber
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private Prescriber target;

			[LineNumberTable(new byte[] {
			159, 122, 98, 105, 104
			}
			)]
			public Wrapper(Prescriber target)
			{
				this.target = target;
			}

			[LineNumberTable(87)]
			public virtual Prescriber.ID id()
			{
				
				return this.target.id();
			}

			[LineNumberTable(92)]
			public virtual SSIN ssin()
			{
				
				return this.target.ssin();
			}

			[LineNumberTable(97)]
			public virtual PrescriberType type()
			{
				
				return this.target.type();
			}
		}
	}
}
