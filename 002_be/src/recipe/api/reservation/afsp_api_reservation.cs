/*
 * Defines one reservation service contract that merges the patient-side and executor-side
 * reservation commands, plus a Router that fulfils it by forwarding each call to one of two
 * services given at construction. Patient requests (adding, cancelling, updating contact details)
 * go to the patient service. Listing and the executor decisions (accept, reject, accept a
 * cancellation request, fulfil) go to the executor service. Router holds no other state. Alongside
 * sit a two-valued Reserved enumeration and a Page value that counts from 1, steps backwards or
 * forwards, and converts itself into a Window by stepping forward from offset zero.
 */
namespace be.recipe.api.reservation
{
	/// <summary>
	/// Combined contract: a single implementation of this interface answers both the patient and
	/// the executor reservation service, plus every individual command interface those services are
	/// built from.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new global::System.String[]{ "be.recipe.api.reservation.patient.ReservationService", "be.recipe.api.reservation.executor.ReservationService"})]
	[global::IKVM.Attributes.SignatureAttribute("<A:Lbe/recipe/api/patient/AddReservation;AL:Lbe/recipe/api/patient/AddReservation;ELR:Lbe/rec" +
		"ipe/api/executor/ListReservations$Request;CancelReservationAsPatient:Lbe/recipe/api/patie" +
		"nt/CancelReservation;CancelReservationAsPatientLegacy:Lbe/recipe/api/patient/CancelReser" +
		"vation$Legacy;UCP:Lbe/recipe/api/patient/UpdateContactDetails;AcceptReservation:Lbe/recip" +
		"e/api/executor/AcceptReservation;RejectReservation:Lbe/recipe/api/executor/RejectReserva" +
		"tion;CancelReservationAsExecutor:Lbe/recipe/api/executor/AcceptReservationCancellationReq" +
		"uest;FulfillReservation:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;Lb" +
		"e/recipe/api/reservation/patient/ReservationService<TA;TAL;TCancelReservationAsPatient;TC" +
		"ancelReservationAsPatientLegacy;TUCP;>;Lbe/recipe/api/reservation/executor/ReservationSer" +
		"vice<TELR;TAcceptReservation;TRejectReservation;TCancelReservationAsExecutor;TFulfillReservation;>;")]
	public interface ReservationService : global::be.recipe.api.executor.AcceptReservation.Command, be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.executor.FulfillReservation.Command, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command, be.recipe.api.reservation.executor.ReservationService
	{
		// Narrower variant of the combined contract that names no type parameters of its own, so
		// an implementation such as Router can be used wherever the combined service is expected.
		[global::IKVM.Attributes.ImplementsAttribute(new global::System.String[]{ "be.recipe.api.reservation.ReservationService"})]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Lbe/recipe/api/reservation/ReservationService<Lbe/recipe/api/patient/A" +
			"ddReservation;Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/executor/ListReserv" +
			"ations$Request;Lbe/recipe/api/patient/CancelReservation;Lbe/recipe/api/patient/Cance" +
			"lReservation$Legacy;Lbe/recipe/api/patient/UpdateContactDetails;Lbe/recipe/api/executo" +
			"r/AcceptReservation;Lbe/recipe/api/executor/RejectReservation;Lbe/recipe/api/executor/A" +
			"cceptReservationCancellationRequest;Lbe/recipe/api/executor/FulfillReservation;>;")]
		public interface Simplified : be.recipe.api.reservation.patient.ReservationService, be.recipe.api.patient.UpdateContactDetails.Command, global::be.recipe.api.reservation.ReservationService, be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
		{
			// Pure delegation: each method forwards its request unchanged to either the executor
			// or the patient service and returns that service's result, so any validation,
			// persistence or error comes from the target service.
			[global::IKVM.Attributes.ImplementsAttribute(new global::System.String[]{ "be.recipe.api.reservation.ReservationService$Simplified"})]
			public class Router : global::java.lang.Object, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.patient.UpdateContactDetails.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.reservation.ReservationService, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.FulfillReservation.Command, global::be.recipe.api.reservation.ReservationService.Simplified
			{
				// Receives listing and every executor decision (accept, reject, accept
				// cancellation request, fulfil).
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
				private global::be.recipe.api.reservation.executor.ReservationService.Simplified executor;
				// Receives add, addLegacy, both cancellation forms and contact-detail updates.
				[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
				private global::be.recipe.api.reservation.patient.ReservationService.Simplified patient;
			
				// Neither argument is checked for null, so a missing service only shows up when a
				// method routed to it is first called.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 131, 162, 105, 104, 104 })]
                public Router(global::be.recipe.api.reservation.executor.ReservationService.Simplified executor, global::be.recipe.api.reservation.patient.ReservationService.Simplified patient) {
					this.executor = executor;
					this.patient = patient;
				}
			
				// Returns the executor's PartialResult as is, so a caller may get one slice of the
				// matching reservations rather than all of them.
				[global::IKVM.Attributes.LineNumberTableAttribute((ushort)54)]
				[global::IKVM.Attributes.SignatureAttribute("(Lbe/recipe/api/executor/ListReservations$Request;)Lbe/recipe/api/series/PartialRe" +
					"sult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
				public virtual global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListReservations.Request request)
				{
					return this.executor.list(request);
				}
			
				// Patient creates a reservation; nothing is returned, so the outcome is only
				// visible through the patient service's own effects or exceptions.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 128, 162, 111 })]
				public virtual void add(global::be.recipe.api.patient.AddReservation request)
				{
					this.patient.add(request);
				}
			
				// Kept separate from add so the patient service can treat the older request form
				// differently, even though both take the same AddReservation type.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 126, 66, 111 })]
				public virtual void addLegacy(global::be.recipe.api.patient.AddReservation request)
				{
					this.patient.addLegacy(request);
				}
			
				// Several update overloads share one name; casting the field to the specific
				// Command interface picks the cancellation overload explicitly before forwarding.
				[global::IKVM.Attributes.LineNumberTableAttribute((ushort)69)]
				public virtual global::be.recipe.api.patient.CancelReservation.Response update(global::be.recipe.api.patient.CancelReservation request)
				{
					return ((global::be.recipe.api.patient.CancelReservation.Command)this.patient).update(request);
				}
			
				// Older cancellation form: the same patient call, but the Legacy request yields no
				// Response, unlike the overload above.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 124, 130, 111 })]
				public virtual void update(global::be.recipe.api.patient.CancelReservation.Legacy request)
				{
					((global::be.recipe.api.patient.CancelReservation.Command)this.patient).update(request);
				}
			
				// Contact-detail changes belong to the patient side and return that service's
				// Response unchanged.
				[global::IKVM.Attributes.LineNumberTableAttribute((ushort)79)]
				public virtual global::be.recipe.api.patient.UpdateContactDetails.Response update(global::be.recipe.api.patient.UpdateContactDetails request)
				{
					return ((global::be.recipe.api.patient.UpdateContactDetails.Command)this.patient).update(request);
				}
			
				// Executor accepts a reservation; the cast selects the AcceptReservation overload
				// on the executor service.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 121, 66, 111 })]
				public virtual void update(global::be.recipe.api.executor.AcceptReservation request)
				{
					((global::be.recipe.api.executor.AcceptReservation.Command)this.executor).update(request);
				}
			
				// Executor rejects a reservation, forwarded the same way as accept.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 120, 98, 111 })]
				public virtual void update(global::be.recipe.api.executor.RejectReservation request)
				{
					((global::be.recipe.api.executor.RejectReservation.Command)this.executor).update(request);
				}
			
				// Executor accepts a patient's request to cancel, which is distinct from the
				// patient cancelling directly through the patient service.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 119, 130, 111 })]
				public virtual void update(global::be.recipe.api.executor.AcceptReservationCancellationRequest request)
				{
					((global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command)this.executor).update(request);
				}
			
				// Executor marks a reservation fulfilled; like the other executor commands it
				// returns nothing.
				[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 118, 162, 111 })]
				public virtual void update(global::be.recipe.api.executor.FulfillReservation request)
				{
					((global::be.recipe.api.executor.FulfillReservation.Command)this.executor).update(request);
				}
			}
		}
	}
}

namespace be.recipe.api.reservation
{

	/// <summary>
	/// Enumeration with exactly two constants, yes (ordinal 0) and no (ordinal 1), created once in
	/// the static constructor.
	/// </summary>
	[global::System.Serializable]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reserved;>;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	public sealed class Reserved : java.lang.Enum
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.api.reservation.Reserved yesValue;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::be.recipe.api.reservation.Reserved noValue;
		/// <summary>
		/// Shared backing array in ordinal order; values hands out copies so callers cannot reorder
		/// or replace the constants.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::be.recipe.api.reservation.Reserved[] allValues;

		[global::IKVM.Attributes.SignatureAttribute("()V")]
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)3)]
		private Reserved(string name, int ordinal) : base(name, ordinal)
		{
		}

		/// <summary>
		/// Cloning means each call allocates a new two-element array, and changes to it never reach
		/// allValues.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)3)]
		public static global::be.recipe.api.reservation.Reserved[] values()
		{
			return (global::be.recipe.api.reservation.Reserved[])allValues.Clone();
		}

		/// <summary>
		/// Looks the constant up by its exact name, "yes" or "no"; any other name is rejected by
		/// java.lang.Enum.valueOf, which throws IllegalArgumentException.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)3)]
		public static global::be.recipe.api.reservation.Reserved valueOf(string name)
		{
			return (global::be.recipe.api.reservation.Reserved)java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::be.recipe.api.reservation.Reserved>.Value, name);
		}

		/// <summary>
		/// allValues is filled after both constants exist, so it never holds a null entry.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 141, 66, 63, 2 })]
		static Reserved()
		{
			yesValue = new global::be.recipe.api.reservation.Reserved("yes", 0);
			noValue = new global::be.recipe.api.reservation.Reserved("no", 1);
			allValues = new global::be.recipe.api.reservation.Reserved[] { yesValue, noValue };
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.api.reservation.Reserved yes
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return yesValue;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::be.recipe.api.reservation.Reserved no
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return noValue;
			}
		}

		/// <summary>
		/// Mirror of the two constants for code that wants a plain integer enumeration; its values
		/// must stay equal to the ordinals passed above.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			yes = 0,
			no = 1,
		}
	}
}

namespace be.recipe.api.series
{

	/// <summary>
	/// Page number counting from 1. Instances come only from first and page, because the
	/// constructor is private.
	/// </summary>
	[global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
		(byte)12, "Ljavax/validation/constraints/Min;", "value", 1L, (byte)1, "message", "lowerbound"
	})]
	public class Page : java.lang.Object
	{
		// The Min constraint (message "lowerbound") flags values below 1 only when the object is
		// validated; page itself accepts any int.
		[global::javax.validation.constraints.MinAttribute(new object[] {
			(byte)64, "Ljavax/validation/constraints/Min;", "value", 1L, "message", "lowerbound"
		})]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] { 0, 1, 19, 0, 0, 12, 0, 2, 0, 13, 74, 0, 14, 0, 16, 115, 0, 17 })]
		internal int pageNumber;

		// Page 1 is the starting page, built through page like any other.
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)18)]
		public static global::be.recipe.api.series.Page first()
		{
			return global::be.recipe.api.series.Page.page(1);
		}

		// Each call builds a new Page, so two pages with the same number are separate objects.
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)22)]
		public static global::be.recipe.api.series.Page page(int number)
		{
			return new be.recipe.api.series.Page(number);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 139, 98, 105, 104 })]
        private Page(int number) { 
            this.pageNumber = number;
        }

        // Stops at the first page: page 1 returns this same instance, while page 3 returns a new
        // page 2.
        [global::IKVM.Attributes.LineNumberTableAttribute((ushort)26)]
		public virtual global::be.recipe.api.series.Page previous()
		{
			return this.pageNumber == 1 ? this : global::be.recipe.api.series.Page.page(this.pageNumber - 1);
		}

		// No upper bound is applied here; page 4 gives page 5 whatever the total number of
		// results.
		[global::IKVM.Attributes.LineNumberTableAttribute((ushort)30)]
		public virtual global::be.recipe.api.series.Page next()
		{
			return global::be.recipe.api.series.Page.page(this.pageNumber + 1);
		}

		// Derives the Window by walking forward from offset 0, once for each page before this one,
		// so the cost grows with the page number.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 134, 130, 104, 111, 40, 138 })]
		public virtual global::be.recipe.api.series.Window window()
		{
			global::be.recipe.api.series.Window localWindow = global::be.recipe.api.series.Window.offset(0);
			// Page 1 skips the loop and keeps offset 0; page 3 runs the loop twice, giving
			// offset(0).next().next().
			for (int index = 1; index < this.pageNumber; index++)
			{
				localWindow = localWindow.next();
			}
			return localWindow;
		}

		// Read access to the page number; the setter is private, so a Page cannot change after
		// construction except from inside this class.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
		public int number
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return this.pageNumber;
			}
			[global::IKVM.Attributes.HideFromJavaAttribute]
			private set
			{
				this.pageNumber = value;
			}
		}
	}
}
