/*
 * Defines the contract for listing reservations one page at a time. A caller builds a Request,
 * which starts on the first page and may carry sort orders, and passes it to list, which returns a
 * PartialResult of Response items. Response exposes a reservation's status, timestamps, contact
 * details and encrypted prescription. Simple holds these values in public fields, Wrapper forwards
 * every accessor to another Response, and Simple.response adapts a Reservation through
 * ReservationWrapper. The Request setters change the same instance and return it, so calls can be
 * chained.
 */
using java.util;
using be.recipe.api.reservation;
using be.recipe.api.series;
using org.threeten.bp;
using javax.validation.constraints;
using javax.validation;
using java8.util.stream;

namespace be.recipe.api.executor
{
	[IKVM.Attributes.Signature("<R:Lbe/recipe/api/executor/ListReservations$Request;>Ljava/lang/Object;")]
	public interface ListReservations
	{
		[IKVM.Attributes.Signature("(TR;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
		PartialResult list(Request lrr);

		public class Request : java.lang.Object
		{

			/// <summary>
			/// Validation rejects a null page and also checks the Page itself; the constructor
			/// fills in the first page, so a fresh request passes unless the caller clears it.
			/// </summary>
			[NotNull(message = "required")]
			[Valid]
			public Page page;

			/// <summary>
			/// Stays null until sortedBy is first called; sortedBy treats null as an empty list.
			/// </summary>
			[IKVM.Attributes.Signature("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;")]
			public SortedBy[] sortOrders;

			public Request()
			{
				page = Page.first();
			}

			public static Request request()
			{
				return new Request();
			}

			[IKVM.Attributes.Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/api/executor/ListReservations$Request;")]
			public virtual Request sortedBy(SortedBy sortedBy)
			{
				// Puts the new criterion ahead of the existing ones, so sortedBy(a) then
				// sortedBy(b) leaves [b, a].
				Stream[] parts = new Stream[]
				{
					StreamSupport.stream(Collections.singleton(sortedBy)),
					sortOrders != null ? StreamSupport.stream(Arrays.asList(sortOrders)) : StreamSupport.stream(Collections.emptyList())
				};
				// The identity flatMap joins the two streams in order, and the result replaces the
				// field with a new array instead of changing the old one.
				List merged = (List)StreamSupport.stream(Arrays.asList(parts)).flatMap(new IdentityFlattener(this)).collect(Collectors.toList());
				sortOrders = (SortedBy[])merged.toArray(new SortedBy[0]);
				return this;
			}

		[IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;>;")]
		internal class IdentityFlattener : java.lang.Object, java8.util.function.Function
			{
				internal Request request;

		internal IdentityFlattener(Request request)
				{
				this.request = request;
				return;
				}

			[IKVM.Attributes.Signature("(Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;)Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;")]
			public virtual Stream apply(Stream sortedByStream)
				{
					return sortedByStream;
				}

				/// <summary>
				/// The untyped overload needed by the raw Function interface; it casts its argument
				/// to Stream, so any other type throws a cast exception.
				/// </summary>
				public virtual object apply(object obj)
				{
					return apply((Stream)obj);
				}
			}
		}

		[IKVM.Attributes.Implements(new string[] {"be.recipe.api.Registered"})]
		public interface Response : Registered
		{
			ExecutorViewer visibleTo();
			Reservation.Status status();
			LocalDateTime createdOn();
			LocalDateTime updatedOn();
			string email();
			string phoneNumber();
			ContactPreference contactPreference();
			ListPrescriptions.Response.Encrypted prescription();

			[IKVM.Attributes.Implements(new string[] {"be.recipe.api.executor.ListReservations$Response"})]
			public class Simple : java.lang.Object, Registered, Response
			{
	public ExecutorViewer viewer;
	public Prescription.RID prescriptionRid;
	public ListPrescriptions.Response.Encrypted encryptedPrescription;
	public Reservation.Status reservationStatus;
	public ContactPreference preferredContact;
	public LocalDateTime creationDateTime;
	public LocalDateTime updateDateTime;
	public string emailAddress;
	public string phone;

		public Simple()
				{
				return;
				}

			// Returns a ReservationWrapper, not a Simple, so each value is read from the
			// reservation when it is asked for.
			public static Response response(Reservation target)
				{

					return new ReservationWrapper(target);
				}

			public virtual Prescription.RID rid()
				{

					return prescriptionRid;
				}

			public virtual ExecutorViewer visibleTo()
				{

					return viewer;
				}

			public virtual Reservation.Status status()
				{

					return reservationStatus;
				}

			public virtual LocalDateTime createdOn()
				{

					return creationDateTime;
				}

			public virtual LocalDateTime updatedOn()
				{

					return updateDateTime;
				}

			public virtual string email()
				{
					return emailAddress;
				}

			public virtual string phoneNumber()
				{
					return phone;
				}

			public virtual ContactPreference contactPreference()
				{

					return preferredContact;
				}

			public virtual ListPrescriptions.Response.Encrypted prescription()
				{
					return encryptedPrescription;
				}
			}

			[IKVM.Attributes.Implements(new string[] {"be.recipe.api.executor.ListReservations$Response"})]
			public class Wrapper : java.lang.Object, Response, Registered
			{
				private Response target;

				protected internal Wrapper(Response target)
				{
					this.target = target;
				}

				public static Response response(Response target)
				{

					return new Response.Wrapper(target);
				}

				public virtual Prescription.RID rid()
				{

					return target.rid();
				}

				public virtual ExecutorViewer visibleTo()
				{

					return target.visibleTo();
				}

				public virtual Reservation.Status status()
				{

					return target.status();
				}

				public virtual LocalDateTime createdOn()
				{

					return target.createdOn();
				}

				public virtual LocalDateTime updatedOn()
				{

					return target.updatedOn();
				}

				public virtual string email()
				{
					return target.email();
				}

				public virtual string phoneNumber()
				{
					return target.phoneNumber();
				}

				public virtual ContactPreference contactPreference()
				{

					return target.contactPreference();
				}

				public virtual ListPrescriptions.Response.Encrypted prescription()
				{
					return target.prescription();
				}
			}
		}
	}

}
