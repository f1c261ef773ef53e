/*
 * Defines the reservation contract: a read-only view of a reservation's encrypted prescription,
 * status, timestamps, contact details, executor ID and two info flags, plus string keys used as
 * validation and error messages. Simple implements that view as a mutable holder whose setters
 * return the same instance, so a reservation is built by chaining calls after one of its two
 * static factories. Status is a Java-style enum whose seven constants each carry display text and
 * a rank; the rank is separate from declaration order and drives the comparator returned by
 * comparator(). ShouldBeOneOf is a bean-validation constraint on Status fields whose Validator
 * accepts null or any listed status, and ShouldBeOneOfAttribute is its .NET attribute form that
 * stores element values by name.
 */
namespace be.recipe.api.reservation
{
    /// <summary>
    /// Implementations expose values only through getters; the nested Simple class is the mutable
    /// implementation that adds chainable setters.
    /// </summary>
    public interface Reservation
    {
        /// <summary>
        /// Both status keys contain one %s placeholder, so the text needs a formatting step with a
        /// value before it reads as a complete message.
        /// </summary>
        public const string status_should_be_x = "reservation.status.should.be.%s";

        /// <summary>
        /// The same text is the default message of Status.ShouldBeOneOf further down.
        /// </summary>
        public const string status_should_not_be_x = "reservation.status.should.not.be.%s";

        public const string not_found = "reservation.not.found";

        public const string supports_reservations = "supports.reservations";

        public const string invalid_executor_id_format = "error.validation.vision.invalid.message";

        public const string prescription_status_invalid = "prescription.status.invalid.for.reservation";

        public static readonly Reservation NULL;

        /// <summary>
        /// Returns the prescription in encrypted form; Simple hands back whatever object was passed
        /// to its prescription setter.
        /// </summary>
        Prescription.Encrypted prescription();

        be.recipe.api.reservation.Reservation.Status status();

        org.threeten.bp.LocalDateTime creationDateTime();

        org.threeten.bp.LocalDateTime updateDateTime();

        string email();

        string phoneNumber();

        be.recipe.api.reservation.ContactPreference contactPreference();

        /// <summary>
        /// Identifies the executor by ID only, not by a full executor object.
        /// </summary>
        be.recipe.api.executor.Executor.ID executor();

        bool newInfoForPatient();

        string feedbackToPatient();

        bool newInfoForExecutor();

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.EnclosingMethod(null, null, null)]
        internal class SyntheticAccess : java.lang.Object
        {
        }

        /// <summary>
        /// Java-style enum with a single constant; values() and valueOf follow the same pattern as
        /// Status below.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reservation$Attribute;>;")]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        public sealed class Attribute : java.lang.Enum
        {
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Attribute modificationDate_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static Attribute[] enumValues;

            [global::IKVM.Attributes.LineNumberTable(123)]
            [global::IKVM.Attributes.Signature("()V")]
            private Attribute(string str, int i) : base(str, i)
            {
                global::System.GC.KeepAlive(this);
            }

            [global::IKVM.Attributes.LineNumberTable(123)]
            public static Attribute[] values() => (Attribute[])enumValues.Clone();

            [global::IKVM.Attributes.LineNumberTable(123)]
            public static Attribute valueOf(string name) => (Attribute)java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::be.recipe.api.reservation.Reservation.Attribute>.Value, name);

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 111, 66, 49 })]
            static Attribute()
            {
                // The name and ordinal given here are what name(), ordinal() and valueOf work
                // with; ordinal 0 matches its position in enumValues.
                modificationDate_ = new Attribute("modificationDate", 0);
                enumValues = new Attribute[1] { modificationDate_ };
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Attribute modificationDate
            {
                [global::IKVM.Attributes.HideFromJava]
                get => modificationDate_;
            }

            /// <summary>
            /// Plain .NET counterpart of the constant, with the same name and position.
            /// </summary>
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                modificationDate
            }
        }

        /// <summary>
        /// Holds one field per getter; every setter stores its argument as given, with no null or
        /// format check, and returns this so calls chain, e.g.
        /// Simple.reservation(executorId).status(Status.REQUESTED).email(mail).
        /// </summary>
        public class Simple : java.lang.Object, be.recipe.api.reservation.Reservation
        {
            /// <summary>
            /// Fields start as null, or false for the two flags, and getters return the stored
            /// value as is.
            /// </summary>
            private org.threeten.bp.LocalDateTime creationDateTime_;

            private org.threeten.bp.LocalDateTime updateDateTime_;

            private string feedbackToPatient_;

            private string email_;

            private string phoneNumber_;

            private be.recipe.api.reservation.ContactPreference contactPreference_;

            private Prescription.Encrypted prescription_;

            private bool newInfoForPatient_;

            private bool newInfoForExecutor_;

            private be.recipe.api.executor.Executor.ID executor_;

            private be.recipe.api.reservation.Reservation.Status status_;

            /// <summary>
            /// Starts a reservation from its prescription; the executor and every other field stay
            /// at their defaults until set by chained setters.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(139)]
            public static Simple reservation(Prescription.Encrypted prescription) => new Simple().prescription(prescription);

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 91, 162, 104 })]
            public virtual Simple executor(be.recipe.api.executor.Executor.ID executorId)
            {
                this.executor_ = executorId;
                // Returning this is what lets the static reservation(...) factories hand back the
                // instance they just created.
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 88, 98, 104 })]
            public virtual Simple status(be.recipe.api.reservation.Reservation.Status status)
            {
                this.status_ = status;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 81, 162, 104 })]
            public virtual Simple contactPreference(be.recipe.api.reservation.ContactPreference contactPreference)
            {
                this.contactPreference_ = contactPreference;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 83, 98, 104 })]
            public virtual Simple email(string email)
            {
                this.email_ = email;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 82, 130, 104 })]
            public virtual Simple phoneNumber(string phoneNumber)
            {
                this.phoneNumber_ = phoneNumber;
                return this;
            }

            /// <summary>
            /// Leaves every field at its default; the static factories are shorthands for this
            /// constructor plus one setter.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(128)]
            public Simple() : base()
            {
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 89, 66, 104 })]
            public virtual Simple prescription(Prescription.Encrypted prescription)
            {
                this.prescription_ = prescription;
                return this;
            }

            /// <summary>
            /// Overload that starts from the executor ID instead; the prescription stays null
            /// unless prescription(...) is called afterwards.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(143)]
            public static Simple reservation(be.recipe.api.executor.Executor.ID executorId) => new Simple().executor(executorId);

            [global::IKVM.Attributes.LineNumberTable(148)]
            public virtual Prescription.Encrypted prescription() => this.prescription_;

            [global::IKVM.Attributes.LineNumberTable(153)]
            public virtual be.recipe.api.executor.Executor.ID executor() => this.executor_;

            [global::IKVM.Attributes.LineNumberTable(158)]
            public virtual org.threeten.bp.LocalDateTime creationDateTime() => this.creationDateTime_;

            [global::IKVM.Attributes.LineNumberTable(163)]
            public virtual bool newInfoForPatient() => this.newInfoForPatient_;

            [global::IKVM.Attributes.LineNumberTable(168)]
            public virtual bool newInfoForExecutor() => this.newInfoForExecutor_;

            [global::IKVM.Attributes.LineNumberTable(173)]
            public virtual be.recipe.api.reservation.Reservation.Status status() => this.status_;

            [global::IKVM.Attributes.LineNumberTable(178)]
            public virtual string feedbackToPatient() => this.feedbackToPatient_;

            [global::IKVM.Attributes.LineNumberTable(183)]
            public virtual org.threeten.bp.LocalDateTime updateDateTime() => this.updateDateTime_;

            [global::IKVM.Attributes.LineNumberTable(188)]
            public virtual string email() => this.email_;

            [global::IKVM.Attributes.LineNumberTable(193)]
            public virtual string phoneNumber() => this.phoneNumber_;

            [global::IKVM.Attributes.LineNumberTable(198)]
            public virtual be.recipe.api.reservation.ContactPreference contactPreference() => this.contactPreference_;

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 92, 130, 104 })]
            public virtual Simple creationDateTime(org.threeten.bp.LocalDateTime creationDateTime)
            {
                this.creationDateTime_ = creationDateTime;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 87, 130, 104 })]
            public virtual Simple feedbackToPatient(string feedbackToPatient)
            {
                this.feedbackToPatient_ = feedbackToPatient;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 86, 161, 67, 104 })]
            public virtual Simple newInfoForPatient(bool newInfoForPatient)
            {
                // Converting to 0 or 1 and comparing with 0 stores exactly the given value: true
                // becomes 1 and reads back true, false becomes 0 and reads back false.
                var flag = newInfoForPatient ? 1 : 0; this.newInfoForPatient_ = flag != 0;
                return this;
            }

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 84, 65, 67, 104 })]
            public virtual Simple newInfoForExecutor(bool newInfoForExecutor)
            {
                // Same round trip as newInfoForPatient, so the stored flag equals the argument.
                var flag = newInfoForExecutor ? 1 : 0; this.newInfoForExecutor_ = flag != 0;
                return this;
            }
        }

        /// <summary>
        /// Each constant holds a name and ordinal from java.lang.Enum plus humanReadable text and a
        /// rank; ordinals follow declaration order 0 to 6, while ranks take only the values 0, 1
        /// and 2, so several statuses share a rank.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/api/reservation/Reservation$Status;>;")]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
        [global::System.Serializable]
        public sealed class Status : java.lang.Enum
        {
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status REQUESTED_WITHOUT_COMMITMENT_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status REQUESTED_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status ACCEPTED_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status REJECTED_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status CANCELLATION_REQUESTED_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status CANCELLED_;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static Status FULFILLED_;

            /// <summary>
            /// Lower-case display text with spaces, distinct from the constant name that valueOf
            /// matches.
            /// </summary>
            private string humanReadable_;

            /// <summary>
            /// Read only through rankOf and so only by the comparator; it plays no part in
            /// equality, ordinal order or valueOf.
            /// </summary>
            private int rank;

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static Status[] enumValues;

            [global::IKVM.Attributes.LineNumberTable(57)]
            public static Status valueOf(string name) => (Status)java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::be.recipe.api.reservation.Reservation.Status>.Value, name);

            /// <summary>
            /// Static accessor so the nested Comparator can read the private rank; a null argument
            /// throws NullReferenceException when rank is read.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::IKVM.Attributes.LineNumberTable(57)]
            internal static int rankOf(Status x0) => x0.rank;

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 125, 130, 107, 104, 105 })]
            [global::IKVM.Attributes.Signature("(Ljava/lang/String;I)V")]
            private Status(string str, int i, string humanReadable, int rank) : base(str, i)
            {
                this.humanReadable_ = humanReadable;
                this.rank = rank;
                global::System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Returns a fresh copy in ordinal order, so changes to the returned array never reach
            /// enumValues.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(57)]
            public static Status[] values() => (Status[])enumValues.Clone();

            /// <summary>
            /// Builds a new comparator on each call; it orders by rank only, so sorting [REQUESTED,
            /// CANCELLED, REJECTED] gives CANCELLED (0), REJECTED (1), REQUESTED (2), and statuses
            /// of equal rank compare as 0.
            /// </summary>
            [global::IKVM.Attributes.Signature("()Ljava/util/Comparator<Lbe/recipe/api/reservation/Reservation$Status;>;")]
            [global::IKVM.Attributes.LineNumberTable(76)]
            public static global::java.util.Comparator comparator() => new Comparator(null);

            [global::IKVM.Attributes.LineNumberTable(80)]
            public string humanReadable() => this.humanReadable_;

            [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 128, 130, 119, 119, 119, 119, 119, 119, 247, 57 })]
            static Status()
            {
                // Ranks: REQUESTED_WITHOUT_COMMITMENT, CANCELLED and FULFILLED get 0, REJECTED
                // gets 1, and REQUESTED, ACCEPTED and CANCELLATION_REQUESTED get 2; changing a
                // rank changes comparator order but not ordinals or valueOf.
                REQUESTED_WITHOUT_COMMITMENT_ = new Status("REQUESTED_WITHOUT_COMMITMENT", 0, "requested without commitment", 0);
                REQUESTED_ = new Status("REQUESTED", 1, "requested", 2);
                ACCEPTED_ = new Status("ACCEPTED", 2, "accepted", 2);
                REJECTED_ = new Status("REJECTED", 3, "rejected", 1);
                CANCELLATION_REQUESTED_ = new Status("CANCELLATION_REQUESTED", 4, "cancellation requested", 2);
                CANCELLED_ = new Status("CANCELLED", 5, "cancelled", 0);
                FULFILLED_ = new Status("FULFILLED", 6, "fulfilled", 0);
                // The array order must match ordinals 0 to 6, since values() hands out copies of
                // it in this order.
                enumValues = new Status[7] { REQUESTED_WITHOUT_COMMITMENT_, REQUESTED_, ACCEPTED_, REJECTED_, CANCELLATION_REQUESTED_, CANCELLED_, FULFILLED_ };
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status REQUESTED_WITHOUT_COMMITMENT
            {
                [global::IKVM.Attributes.HideFromJava]
                get => REQUESTED_WITHOUT_COMMITMENT_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status REQUESTED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => REQUESTED_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status ACCEPTED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => ACCEPTED_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status REJECTED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => REJECTED_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status CANCELLATION_REQUESTED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => CANCELLATION_REQUESTED_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status CANCELLED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => CANCELLED_;
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static Status FULFILLED
            {
                [global::IKVM.Attributes.HideFromJava]
                get => FULFILLED_;
            }

            /// <summary>
            /// Plain .NET counterpart in the same order, taken by the ShouldBeOneOfAttribute
            /// constructor to list allowed statuses.
            /// </summary>
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                REQUESTED_WITHOUT_COMMITMENT,

                REQUESTED,

                ACCEPTED,

                REJECTED,

                CANCELLATION_REQUESTED,

                CANCELLED,

                FULFILLED
            }

            /// <summary>
            /// Holds no state, so one instance can be reused across any number of comparisons.
            /// </summary>
            [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static)]
            [global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/api/reservation/Reservation$Status;>;")]
            internal class Comparator : java.lang.Object, global::java.util.Comparator
            {
                /// <summary>
                /// comparator() reaches the private constructor through this one, passing null.
                /// </summary>
                [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
                [global::IKVM.Attributes.LineNumberTable(112)]
                internal Comparator(SyntheticAccess x0) : this()
                {
                }

                [global::IKVM.Attributes.LineNumberTable(112)]
                private Comparator() : base()
                {
                }

                /// <summary>
                /// Integer.compare returns negative, zero or positive without subtracting; e.g.
                /// compare(REJECTED, ACCEPTED) compares 1 with 2 and is negative, while
                /// compare(REQUESTED, ACCEPTED) compares 2 with 2 and is 0.
                /// </summary>
                [global::IKVM.Attributes.LineNumberTable(115)]
                public virtual int compare(Status x, Status y) => global::java.lang.Integer.compare(rankOf(x), rankOf(y));

                /// <summary>
                /// Untyped form of the java.util.Comparator method; it casts both arguments, so a
                /// non-Status object throws InvalidCastException.
                /// </summary>
                [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
                [global::IKVM.Attributes.LineNumberTable(112)]
                public virtual int compare(object obj1, object obj2) => compare((Status)obj1, (Status)obj2);
            }

            /// <summary>
            /// Field-level constraint kept at runtime and checked by the nested Validator; status
            /// lists the allowed values, message defaults to the same key as
            /// status_should_not_be_x, and groups and payload are the standard bean-validation
            /// elements.
            /// </summary>
            [global::IKVM.Attributes.AnnotationAttributeAttribute("be.recipe.api.reservation.Reservation+Status+ShouldBeOneOfAttribute")]
            [global::java.lang.annotation.DocumentedAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Documented;" })]
            [global::java.lang.annotation.RetentionAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "RUNTIME" } })]
            [global::java.lang.annotation.TargetAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD" } } })]
            [global::javax.validation.ConstraintAttribute(new object[] { (byte)64, "Ljavax/validation/Constraint;", "validatedBy", new object[] { (byte)91, new object[] { (byte)99, "Lbe/recipe/api/reservation/Reservation+Status+ShouldBeOneOf+Validator, recipe-kmehr-business-connector-recipe-net472, Version=4/8/2/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } } })]
            [global::IKVM.Attributes.Implements(new string[] { "java.lang.annotation.Annotation" })]
            [global::java.lang.annotation.InheritedAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Inherited;" })]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
            [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
            public interface ShouldBeOneOf : global::java.lang.annotation.Annotation
            {
                // The default text keeps its %s placeholder; nothing in this constraint fills it
                // in.
                [global::IKVM.Attributes.AnnotationDefault("reservation.status.should.not.be.%s")]
                string message();

                // Has no default, so every use of the constraint must name the allowed statuses.
                Status[] status();

                [global::IKVM.Attributes.Signature("()[Ljava/lang/Class<*>;")]
                [global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
                global::java.lang.Class[] groups();

                [global::IKVM.Attributes.AnnotationDefault(new object[] { (byte)91 })]
                [global::IKVM.Attributes.Signature("()[Ljava/lang/Class<+Ljavax/validation/Payload;>;")]
                global::java.lang.Class[] payload();

                // initialize runs with the annotation and fills expected, then isValid is called
                // per value; isValid depends on that order because expected is only set in
                // initialize.
                [global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/reservation/Reservation$Status$ShouldBeOneOf;Lbe/recipe/api/reservation/Reservation$Status;>;")]
                public class Validator : java.lang.Object, global::javax.validation.ConstraintValidator
                {
                    private Status[] expected;

                    /// <summary>
                    /// Null counts as valid here; otherwise the value must appear in expected, e.g.
                    /// with status = {ACCEPTED, REJECTED}, ACCEPTED passes and REQUESTED fails, and
                    /// an empty list fails every non-null status.
                    /// </summary>
                    [global::IKVM.Attributes.LineNumberTable(107)]
                    public virtual bool isValid(Status status, global::javax.validation.ConstraintValidatorContext context) => status == null || global::java.util.Arrays.asList(this.expected).contains(status);

                    [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 117, 130, 109 })]
                    public virtual void initialize(ShouldBeOneOf constraintAnnotation)
                    {
                        // Keeps the array returned by the annotation; membership is then checked
                        // through Arrays.asList, which wraps this same array.
                        this.expected = constraintAnnotation.status();
                    }

                    [global::IKVM.Attributes.LineNumberTable(97)]
                    public Validator() : base()
                    {
                    }

                    /// <summary>
                    /// Casts and forwards to the typed isValid, so a value that is not a Status
                    /// throws InvalidCastException before any check.
                    /// </summary>
                    [global::IKVM.Attributes.LineNumberTable(97)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
                    public virtual bool isValid(object obj, global::javax.validation.ConstraintValidatorContext cvc) => isValid((Status)obj, cvc);

                    [global::IKVM.Attributes.LineNumberTable(97)]
                    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public virtual void initialize(global::java.lang.annotation.Annotation a)
                    {
                        // Casts to ShouldBeOneOf and forwards, so expected is set the same way
                        // whichever overload the framework calls.
                        this.initialize((ShouldBeOneOf)a);
                        return;
                    }
                }
            }

            /// <summary>
            /// .NET attribute form of ShouldBeOneOf, allowed on fields to match the FIELD target;
            /// every element lives in the base class's name-keyed store, written with setValue and
            /// read back with getValue under the names message, status, groups and payload.
            /// </summary>
            [global::System.AttributeUsage(global::System.AttributeTargets.Field)]
            [global::IKVM.Attributes.Implements(new string[] { "be.recipe.api.reservation.Reservation$Status$ShouldBeOneOf" })]
            [global::IKVM.Attributes.InnerClass("be.recipe.api.reservation.$ProxyReservation$Status$ShouldBeOneOf", global::IKVM.Attributes.Modifiers.Final)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
            public sealed class ShouldBeOneOfAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf
            {
                // Takes a whole annotation definition at once and hands it to setDefinition
                // instead of setting elements one by one.
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public ShouldBeOneOfAttribute(object[] a) : this()
                {
                    this.setDefinition(a);
                }

                // Ties the base to the ShouldBeOneOf annotation type; both public constructors
                // chain through it first.
                private ShouldBeOneOfAttribute() : base(global::IKVM.Runtime.ClassLiteral<global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf>.Value)
                {
                }

                // Constructor for writing the attribute in .NET source: allowed statuses are given
                // as Status.__Enum values and stored under "status".
                [global::IKVM.Attributes.HideFromJava]
                public ShouldBeOneOfAttribute(global::be.recipe.api.reservation.Reservation.Status.__Enum[] status) : this()
                {
                    this.setValue("status", status);
                }

                // Reads back whatever was stored under "message"; this key string must match the
                // one the setter below writes.
                global::System.String global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.message() => (global::System.String)this.getValue("message");

                // Write-only from .NET; reading goes through the explicit interface method above.
                [global::IKVM.Attributes.HideFromJava]
                public global::System.String message
                {
                    [global::IKVM.Attributes.HideFromJava]
                    set
                    {
                        this.setValue("message", value);
                    }
                }

                // Reads the "status" entry and casts it to Status[]; this is the array the
                // Validator's initialize receives when this attribute is the constraint.
                global::be.recipe.api.reservation.Reservation.Status[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.status() => (global::be.recipe.api.reservation.Reservation.Status[])this.getValue("status");

                global::java.lang.Class[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.groups() => (global::java.lang.Class[])this.getValue("groups");

                // groups and payload are written as System.Type arrays here but read through the
                // interface methods as java.lang.Class arrays.
                [global::IKVM.Attributes.HideFromJava]
                public System.Type[] groups
                {
                    [global::IKVM.Attributes.HideFromJava]
                    set
                    {
                        this.setValue("groups", value);
                    }
                }

                global::java.lang.Class[] global::be.recipe.api.reservation.Reservation.Status.ShouldBeOneOf.payload() => (global::java.lang.Class[])this.getValue("payload");

                [global::IKVM.Attributes.HideFromJava]
                public System.Type[] payload
                {
                    [global::IKVM.Attributes.HideFromJava]
                    set
                    {
                        this.setValue("payload", value);
                    }
                }
            }
        }
    }
}
