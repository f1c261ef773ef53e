/*
 * Describes a request for listing prescriptions and the shapes of its results. The request carries
 * the patient, status filters, two date ranges, a prescriber id, a paging window and an ordered
 * list of sort keys, and a Command turns it into a PartialResult of Response items. Responses come
 * in an encrypted and a plain-text form. Each form has a field-backed Simple class and a
 * delegating Wrapper: AbstractSimpleResponse copies the shared fields once from another Response,
 * while AbstractWrapper asks its target on every call. An encrypted Simple can produce a
 * plain-text Simple carrying the same shared fields plus a content string.
 */
using global::IKVM.Attributes;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Security.AccessControl;
using global::System.Security.Principal;
using global::java.lang;
using global::java.util;
using global::java8.util.function;
using global::java8.util.stream;
using global::org.threeten.bp;

namespace be.recipe.api.prescriber
{
	/// <summary>
	/// Fields are public and mutable, so a caller fills them in before handing the request to a
	/// Command. Among the fields, only patient and window carry validation annotations.
	/// </summary>
	[ConstantPool(new object[] { (byte)32, "Ljavax/validation/Valid;", "Ljavax/validation/constraints/NotNull;", "message", "required" })]
	public class ListPrescriptions : Object
	{
		// Required: a null patient fails validation with the message "required". The value must
		// also pass the SSIN constraint and is validated as a nested object.
		[RuntimeVisibleTypeAnnotations(new byte[] {
		0, 2, 19, 0, 0, 32, 0, 0, 19, 0, 0, 33, 0, 1, 0, 34, 115, 0, 35
		}
		)]
		[global::javax.validation.Valid(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
		[global::javax.validation.constraints.NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
		[global::be.recipe.api.constraints.SSIN(new object[] { (byte)64, "Lbe/recipe/api/constraints/SSIN;" })]
		public be.recipe.api.patient.Patient.ID patient;

		// Several statuses can be given at once; no annotation here rejects a null or empty array.
		public Prescription.Status[] status;

		// between and expiringBetween are independent ranges with no validation tying them
		// together, so either, both or neither may be set.
		public be.recipe.api.time.LocalDateRange between;

		public be.recipe.api.time.LocalDateRange expiringBetween;

		public Prescriber.ID prescriberId;

		// Validated as a nested object; the constructor gives it a default, so it is only null if
		// a caller clears it.
		[RuntimeVisibleTypeAnnotations(new byte[] {
		0, 1, 19, 0, 0, 32, 0, 0
		}
		)]
		[global::javax.validation.Valid(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
		public be.recipe.api.series.Window window;

		// Sort keys over prescription attributes; it stays null until the first sortedBy call, and
		// the most recently added key sits at index 0.
		[Signature("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;")]
		public be.recipe.api.series.SortedBy[] sortedBys;

		[LineNumberTable(new byte[] {
		159, 136, 162, 233, 75
		}
		)]
		public ListPrescriptions()
		{
			// Default paging so a request built without setting window still starts from offset 0.
			window = be.recipe.api.series.Window.offset(0);
		}

		// Prepends a sort key and returns this for chaining. Example: sortedBy(a) on a fresh
		// request gives [a], and a later sortedBy(b) gives [b, a]. No duplicates are removed, so
		// sortedBy(a) twice gives [a, a].
		[Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/api/prescriber/ListPrescriptions;")]
		[LineNumberTable(new byte[] {
		159, 132, 162, 139, 148, 113, 231, 60, 230, 69, 107, 118, 112
		}
		)]
		public virtual ListPrescriptions sortedBy(be.recipe.api.series.SortedBy sortedBy)
		{
			
			// Builds a stream of two streams, the new key first and then the existing array, or an
			// empty stream when sortedBys is still null. It flattens them with identity, collects
			// into a list and copies that into a new SortedBy array, so the old array is replaced
			// rather than modified.
			this.sortedBys = (be.recipe.api.series.SortedBy[])(object[])((List)java8.util.stream.RefStreams.of((object[])new Stream[2]
		{
                java8.util.stream.RefStreams.of((object)sortedBy),
                this.sortedBys != null
        ? java8.util.stream.RefStreams.of((object[])this.sortedBys)
                : java8.util.stream.RefStreams.empty()
            }
            ).flatMap(Functions.identity()).collect(Collectors.toList())).toArray((object[])new be.recipe.api.series.SortedBy[0]);
            return this;
        }

        // A series PartialResult whose items are Responses, extended with a hasHidden flag.
        [Implements(new string[] { "be.recipe.api.series.PartialResult" })]
        [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/series/PartialResult<TT;>;")]
        public interface PartialResult : be.recipe.api.series.PartialResult
        {
            bool hasHidden();

            [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Lbe/recipe/api/series/PartialResult$Wrapper<TT;>;Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;")]
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$PartialResult" })]
            public class Simple : be.recipe.api.series.PartialResult.Wrapper, be.recipe.api.series.PartialResult, ListPrescriptions.PartialResult
            {
                // False unless set through hasHidden(bool) or copied in by the two-argument
                // constructor.
                private bool hidden;

                // Wraps an existing result; hidden stays false.
                [Signature("(Lbe/recipe/api/series/PartialResult<TT;>;)V")]
                [LineNumberTable(new byte[] {
                159, 58, 98, 106
                }
                )]
                public Simple(be.recipe.api.series.PartialResult target)
                : base(target)
                {
                }

                // The wrapped result comes from factory.get(), not from target; target only
                // supplies the hidden flag. This lets a caller swap in a new result while keeping
                // the flag of the old one.
                [Signature("(Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;Ljava8/util/function/Supplier<Lbe/recipe/api/series/PartialResult<TT;>;>;)V")]
                [LineNumberTable(new byte[] {
                159, 57, 130, 116, 112
                }
                )]
                public Simple(ListPrescriptions.PartialResult target, Supplier factory)
                : base((be.recipe.api.series.PartialResult)factory.get())
                {
                    
                    hasHidden(target.hasHidden());
                }

                // Mutates this instance and returns it for chaining.
                [Signature("(Z)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                [LineNumberTable(new byte[] {
                159, 54, 65, 67, 104
                }
                )]
                public virtual ListPrescriptions.PartialResult.Simple hasHidden(bool it)
                {
                    this.hidden = it;
                    return this;
                }

                // Static form of the one-argument constructor; hidden starts false.
                [LineNumberTable(328)]
                [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>(Lbe/recipe/api/series/PartialResult<TT;>;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                public static ListPrescriptions.PartialResult.Simple wrap(be.recipe.api.series.PartialResult target)
                {
                    
                    return new ListPrescriptions.PartialResult.Simple(target);
                }

                // Static form of the two-argument constructor: the items come from factory and the
                // flag comes from target.
                [LineNumberTable(333)]
                [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>(Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;Ljava8/util/function/Supplier<Lbe/recipe/api/series/PartialResult<TT;>;>;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                public static ListPrescriptions.PartialResult.Simple wrap(ListPrescriptions.PartialResult target, Supplier factory)
                {
                    
                    return new ListPrescriptions.PartialResult.Simple(target, factory);
                }

                [LineNumberTable(348)]
                public virtual bool hasHidden()
                {
                    
                    return this.hidden;
                }
            }
        }

        // The shared view of one listed prescription; rid() comes through Registered.
        [Implements(new string[] { "be.recipe.api.Registered" })]
        public interface Response : Registered
        {
            Prescription.Status status();

            be.recipe.api.projections.SearchResult.Prescriber prescriber();

            LocalDate creationDate();

            LocalDate expirationDate();

            VisionOtherPrescribers visionOtherPrescribers();

            // Snapshot implementation: the values live in public fields that static factories and
            // prescriptionContent set directly.
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
            public abstract class AbstractSimpleResponse : Object, Registered, ListPrescriptions.Response
            {
                public Prescription.RID ridValue;
                public be.recipe.api.projections.SearchResult.Prescriber prescriberValue;
                public Prescription.Status statusValue;
                public LocalDate creationDateValue;
                public LocalDate expirationDateValue;
                public VisionOtherPrescribers visionOtherPrescribersValue;
                [LineNumberTable(236)]
                public AbstractSimpleResponse()
                {
                }

                // Calls each of the six getters on from once and stores the results, so later
                // changes in from do not show through. A null from throws on the first call.
                [LineNumberTable(new byte[] {
                159, 83, 130, 105, 109, 109, 109, 109,
                109, 109
                }
                )]
                public AbstractSimpleResponse(ListPrescriptions.Response from)
                {
                    this.visionOtherPrescribersValue = from.visionOtherPrescribers();
                    this.expirationDateValue = from.expirationDate();
                    this.creationDateValue = from.creationDate();
                    this.prescriberValue = from.prescriber();
                    this.statusValue = from.status();
                    this.ridValue = from.rid();
                }

                [LineNumberTable(249)]
                public virtual Prescription.RID rid()
                {
                    
                    return this.ridValue;
                }

                [LineNumberTable(254)]
                public virtual Prescription.Status status()
                {
                    
                    return this.statusValue;
                }

                [LineNumberTable(259)]
                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber()
                {
                    
                    return this.prescriberValue;
                }

                [LineNumberTable(264)]
                public virtual LocalDate creationDate()
                {
                    
                    return this.creationDateValue;
                }

                [LineNumberTable(269)]
                public virtual LocalDate expirationDate()
                {
                    
                    return this.expirationDateValue;
                }

                [LineNumberTable(274)]
                public virtual VisionOtherPrescribers visionOtherPrescribers()
                {
                    
                    return this.visionOtherPrescribersValue;
                }
            }

            // Unlike AbstractSimpleResponse, stores nothing but target and asks it on every call,
            // so changes in the target stay visible.
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
            [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/prescriber/ListPrescriptions$Response;")]
            public abstract class AbstractWrapper : Object, Registered, ListPrescriptions.Response
            {
                // Set once in the constructor; subclasses cast it to their narrower interface when
                // reading extra members.
                [Signature("TT;")]
                [Modifiers(Modifiers.Final)]
                internal ListPrescriptions.Response target;

                [Signature("(TT;)V")]
                [LineNumberTable(new byte[] {
                159, 94, 130, 105, 104
                }
                )]
                public AbstractWrapper(ListPrescriptions.Response target)
                {
                    this.target = target;
                }

                [LineNumberTable(200)]
                public virtual Prescription.RID rid()
                {
                    
                    return this.target.rid();
                }

                [LineNumberTable(205)]
                public virtual LocalDate creationDate()
                {
                    
                    return this.target.creationDate();
                }

                [LineNumberTable(210)]
                public virtual LocalDate expirationDate()
                {
                    
                    return this.target.expirationDate();
                }

                [LineNumberTable(215)]
                public virtual Prescription.Status status()
                {
                    
                    return this.target.status();
                }

                [LineNumberTable(220)]
                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber()
                {
                    
                    return this.target.prescriber();
                }

                [LineNumberTable(225)]
                public virtual VisionOtherPrescribers visionOtherPrescribers()
                {
                    
                    return this.target.visionOtherPrescribers();
                }
            }

            // A response whose prescription content is carried as encrypted bytes together with a
            // key string.
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
            public interface Encrypted : ListPrescriptions.Response, Registered
            {
                byte[] encryptedPrescriptionContent();

                string encryptionKey();

                // Field-backed encrypted response; the shared fields come from
                // AbstractSimpleResponse.
                [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted" })]
                public class Simple : ListPrescriptions.Response.AbstractSimpleResponse, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response, Registered
                {
                    public byte[] encryptedContentValue;
                    public string encryptionKeyValue;

                    // Only rid is set; every other field stays null until assigned directly or
                    // through prescriptionContent.
                    [LineNumberTable(new byte[] {
                    159, 108, 130, 103, 104
                    }
                    )]
                    public static ListPrescriptions.Response.Encrypted.Simple response(Prescription.RID rid)
                    {
                        ListPrescriptions.Response.Encrypted.Simple result = new ListPrescriptions.Response.Encrypted.Simple();
                        result.ridValue = rid;
                        return result;
                    }

                    [LineNumberTable(136)]
                    public Simple()
                    {
                    }

                    // Adapts a Prescription.Encrypted to this response type through EncryptedPrescriptionWrapper.
                    [LineNumberTable(144)]
                    public static ListPrescriptions.Response.Encrypted wrapper(Prescription.Encrypted prescription)
                    {
                        
                        return new EncryptedPrescriptionWrapper(prescription);
                    }

                    [LineNumberTable(152)]
                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        
                        return this.encryptedContentValue;
                    }

                    [LineNumberTable(157)]
                    public virtual string encryptionKey()
                    {
                        
                        return this.encryptionKeyValue;
                    }

                    // Stores the key's string form and the raw bytes, then returns this. The key
                    // must be an ExtendableString at runtime, or the cast throws.
                    [LineNumberTable(new byte[] {
                    159, 102, 98, 114, 109
                    }
                    )]
                    public virtual ListPrescriptions.Response.Encrypted.Simple prescriptionContent(PrescriptionContent.Encrypted encrypted)
                    {
                        this.encryptionKeyValue = ((be.recipe.api.text.ExtendableString)encrypted.key()).toString();
                        this.encryptedContentValue = encrypted.bytes();
                        return this;
                    }

                    // Leaves this object unchanged. It builds a new PlainText.Simple through the
                    // copy constructor, which copies the shared fields, then sets the given text
                    // on it. The encrypted bytes and key are not carried over to the result.
                    [LineNumberTable(167)]
                    public virtual ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        
                        return new ListPrescriptions.Response.PlainText.Simple(this).prescriptionContent(prescriptionContent);
                    }
                }

                // The casts of target to Encrypted hold because the constructor only accepts an
                // Encrypted.
                [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted" })]
                [Signature("Lbe/recipe/api/prescriber/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;")]
                public class Wrapper : ListPrescriptions.Response.AbstractWrapper, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response, Registered
                {
                    [LineNumberTable(new byte[] {
                    159, 99, 98, 106
                    }
                    )]
                    public Wrapper(ListPrescriptions.Response.Encrypted target)
                    : base(target)
                    {
                    }

                    [LineNumberTable(178)]
                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        
                        return ((ListPrescriptions.Response.Encrypted)this.target).encryptedPrescriptionContent();
                    }

                    [LineNumberTable(183)]
                    public virtual string encryptionKey()
                    {
                        
                        return ((ListPrescriptions.Response.Encrypted)this.target).encryptionKey();
                    }
                }
            }

            // A response whose prescription content is a plain string.
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
            public interface PlainText : ListPrescriptions.Response, Registered
            {
                string prescriptionContent();

                [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response$PlainText" })]
                public class Simple : ListPrescriptions.Response.AbstractSimpleResponse, Registered, ListPrescriptions.Response.PlainText, ListPrescriptions.Response
                {
                    public string prescriptionContentValue;
                    // Copies the shared fields from an encrypted response; the content stays null
                    // until content or prescriptionContent is called.
                    [LineNumberTable(new byte[] {
                    159, 120, 66, 106
                    }
                    )]
                    public Simple(ListPrescriptions.Response.Encrypted from)
                    : base((ListPrescriptions.Response)from)
                    {
                    }

                    // Has the same effect as prescriptionContent(string): it sets the text and
                    // returns this.
                    [LineNumberTable(new byte[] {
                    159, 117, 130, 104
                    }
                    )]
                    public virtual ListPrescriptions.Response.PlainText.Simple content(string prescriptionContent)
                    {
                        this.prescriptionContentValue = prescriptionContent;
                        return this;
                    }

                    // Private, so the no-argument path is reachable only through response(rid).
                    [LineNumberTable(85)]
                    private Simple()
                    {
                    }

                    // Only rid is set; the other shared fields and the content stay null.
                    [LineNumberTable(new byte[] {
                    159, 122, 66, 103, 104
                    }
                    )]
                    public static ListPrescriptions.Response.PlainText.Simple response(Prescription.RID rid)
                    {
                        ListPrescriptions.Response.PlainText.Simple result = new ListPrescriptions.Response.PlainText.Simple();
                        result.ridValue = rid;
                        return result;
                    }

                    [LineNumberTable(93)]
                    public virtual string prescriptionContent()
                    {
                        
                        return this.prescriptionContentValue;
                    }

                    // Setter that returns this, so it can be chained after response(rid) or the
                    // copy constructor.
                    [LineNumberTable(new byte[] {
                    159, 118, 98, 104
                    }
                    )]
                    public virtual ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        this.prescriptionContentValue = prescriptionContent;
                        return this;
                    }

                    // Returns a function that maps a PlainText to its content string, suitable for
                    // a stream map; each call allocates a new instance.
                    [Signature("()Ljava8/util/function/Function<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [LineNumberTable(107)]
                    public static Function toPrescriptionContent()
                    {
                        
                        return new ListPrescriptions.Response.PlainText.Simple.PrescriptionContentFunction();
                    }

                    [SpecialName]
                    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [EnclosingMethod(null, "toPrescriptionContent", "()Ljava8.util.function.Function;")]
                    internal sealed class PrescriptionContentFunction : Object, Function
                    {
                        [LineNumberTable(107)]
                        internal PrescriptionContentFunction()
                        {
                        }

                        [LineNumberTable(110)]
                        public string apply(ListPrescriptions.Response.PlainText it)
                        {
                            
                            return it.prescriptionContent();
                        }

                        /// <summary>
                        /// Untyped entry point: it casts the argument to PlainText and delegates,
                        /// so any other argument type throws.
                        /// </summary>
                        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                        [LineNumberTable(107)]
                        public object apply(object obj)
                        {
                            
                            return apply((ListPrescriptions.Response.PlainText)obj);
                        }
                    }
                }

                // The casts of target to PlainText hold because the constructor only accepts a
                // PlainText.
                [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response$PlainText" })]
                [Signature("Lbe/recipe/api/prescriber/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;")]
                public class Wrapper : ListPrescriptions.Response.AbstractWrapper, Registered, ListPrescriptions.Response.PlainText, ListPrescriptions.Response
                {
                    [LineNumberTable(new byte[] {
                    159, 113, 130, 106
                    }
                    )]
                    public Wrapper(ListPrescriptions.Response.PlainText target)
                    : base(target)
                    {
                    }

                    [LineNumberTable(123)]
                    public virtual string prescriptionContent()
                    {
                        
                        return ((ListPrescriptions.Response.PlainText)this.target).prescriptionContent();
                    }
                }
            }

            // A concrete delegating Response, separate from AbstractWrapper. It keeps its target
            // in wrappedTarget and forwards every getter on each call.
            [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
            public class Wrapper : Object, Registered, ListPrescriptions.Response
            {
                internal ListPrescriptions.Response wrappedTarget;

                [LineNumberTable(new byte[] {
                159, 72, 98, 105, 104
                }
                )]
                public Wrapper(ListPrescriptions.Response target)
                {
                    this.wrappedTarget = target;
                }

                [LineNumberTable(287)]
                public virtual Prescription.RID rid()
                {
                    
                    return this.wrappedTarget.rid();
                }

                [LineNumberTable(292)]
                public virtual Prescription.Status status()
                {
                    
                    return this.wrappedTarget.status();
                }

                [LineNumberTable(297)]
                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber()
                {
                    
                    return this.wrappedTarget.prescriber();
                }

                [LineNumberTable(302)]
                public virtual LocalDate creationDate()
                {
                    
                    return this.wrappedTarget.creationDate();
                }

                [LineNumberTable(307)]
                public virtual LocalDate expirationDate()
                {
                    
                    return this.wrappedTarget.expirationDate();
                }

                [LineNumberTable(312)]
                public virtual VisionOtherPrescribers visionOtherPrescribers()
                {
                    
                    return this.wrappedTarget.visionOtherPrescribers();
                }

                // Exposes wrappedTarget to subclasses; the setter is private, so only this class
                // can replace the target.
                [Modifiers(Modifiers.Protected | Modifiers.Final)]
                protected internal ListPrescriptions.Response target
                {
                    [HideFromJava] get => this.wrappedTarget;
                    [HideFromJava] private set => this.wrappedTarget = value;
                }
            }
        }

        // Runs a listing request and returns the matching responses as a PartialResult, which also
        // reports hasHidden.
        [Signature("<Request:Lbe/recipe/api/prescriber/ListPrescriptions;Response::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TResponse;>;")]
            ListPrescriptions.PartialResult list(ListPrescriptions lp);
        }
    }
}
