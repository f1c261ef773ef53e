/*
 * Describes a patient's request to list prescriptions and the shape of each item that comes back.
 * A ListPrescriptions carries an optional reservation filter, a required page that starts at the
 * first page, and optional sort keys, and a Command turns it into a PartialResult. Each item is a
 * Response that is either Encrypted (raw content bytes plus key text) or PlainText. Simple classes
 * keep their values in public fields, while Wrapper classes forward every call to another
 * Response. An encrypted Simple can be turned into a plain-text Simple once its content is known,
 * and Reservation describes an item's reservation details.
 */
using System;

namespace be.recipe.api.patient {
    /// <summary>
    /// Request object with public mutable fields; every constructor first sets page to the first
    /// page, so only an explicit page argument changes it.
    /// </summary>
    public class ListPrescriptions : global::java.lang.Object {
        /// <summary>
        /// Optional filter; constructors that don't take it leave it null.
        /// </summary>
        public global::be.recipe.api.reservation.Reserved reserved;
        /// <summary>
        /// An explicitly passed null page replaces the first-page default and then fails this
        /// constraint when the object is validated; Valid also runs the constraints declared on
        /// Page itself.
        /// </summary>
        [global::javax.validation.constraints.NotNull(message = "required")]
        [global::javax.validation.Valid]
        public global::be.recipe.api.series.Page page;
        /// <summary>
        /// Null means no sort keys; constructors turn an empty array into null, so "no sorting" is
        /// stored only one way.
        /// </summary>
        public global::be.recipe.api.series.SortedBy[] sortedBy;
        public ListPrescriptions() {
            this.page = global::be.recipe.api.series.Page.first();
        }
        /// <summary>
        /// The passed page overwrites the default just set, even when it is null.
        /// </summary>
        public ListPrescriptions(global::be.recipe.api.series.Page page) {
            this.page = global::be.recipe.api.series.Page.first();
            this.page = page;
        }
        public ListPrescriptions(global::be.recipe.api.reservation.Reserved reserved) {
            this.page = global::be.recipe.api.series.Page.first();
            this.reserved = reserved;
        }
        public ListPrescriptions(global::be.recipe.api.series.SortedBy[] sortedBy) {
            this.page = global::be.recipe.api.series.Page.first();
            // A zero-length array becomes null, while a one-element array is stored as that same
            // array reference, not a copy.
            this.sortedBy = sortedBy.Length != 0 ? sortedBy : null;
        }
        public ListPrescriptions(global::be.recipe.api.series.Page page, global::be.recipe.api.reservation.Reserved reserved, global::be.recipe.api.series.SortedBy[] sortedBy) {
            this.page = global::be.recipe.api.series.Page.first();
            this.reserved = reserved;
            this.page = page;
            // Unlike the single-argument constructor, this one also maps a null array to null, so
            // both null and empty end up as null.
            this.sortedBy = !(sortedBy == null || sortedBy.Length == 0) ? sortedBy : null;
        }
        /// <summary>
        /// One listed prescription; the Encrypted and PlainText sub-interfaces add the content in
        /// their respective forms.
        /// </summary>
        public interface Response : global::be.recipe.api.Registered {
            global::be.recipe.api.patient.Patient.ID patient();
            global::be.recipe.api.prescriber.Prescriber.ID prescriber();
            global::be.recipe.api.Prescription.Type type();
            global::org.threeten.bp.LocalDate expirationDate();
            bool feedbackAllowed();
            global::be.recipe.api.executor.ExecutorViewer visibleToExecutors();
            global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers();
            global::be.recipe.api.Prescription.Status status();
            global::org.threeten.bp.LocalDateTime creationDate();
            /// <summary>
            /// Untyped java8 Optional; an empty Optional means the item carries no reservation
            /// data.
            /// </summary>
            global::java8.util.Optional reservation();
            /// <summary>
            /// Forwards every Response method to target unchanged, so a subclass only adds the
            /// methods of its own sub-interface. The target is not checked for null, so a null
            /// target fails on the first forwarded call.
            /// </summary>
            public abstract class AbstractWrapper : global::java.lang.Object, global::be.recipe.api.patient.ListPrescriptions.Response, global::be.recipe.api.Registered {
                /// <summary>
                /// Internal so the Wrapper subclasses can cast it back to their narrower interface.
                /// </summary>
                internal global::be.recipe.api.patient.ListPrescriptions.Response target;
                public AbstractWrapper(global::be.recipe.api.patient.ListPrescriptions.Response target) {
                    this.target = target;
                }
                public virtual global::be.recipe.api.Prescription.RID rid() {
                    return target.rid();
                }
                public virtual global::be.recipe.api.Prescription.Type type() {
                    return target.type();
                }
                public virtual global::be.recipe.api.patient.Patient.ID patient() {
                    return target.patient();
                }
                public virtual global::be.recipe.api.prescriber.Prescriber.ID prescriber() {
                    return target.prescriber();
                }
                public virtual global::org.threeten.bp.LocalDateTime creationDate() {
                    return target.creationDate();
                }
                public virtual global::org.threeten.bp.LocalDate expirationDate() {
                    return target.expirationDate();
                }
                public virtual global::be.recipe.api.executor.ExecutorViewer visibleToExecutors() {
                    return target.visibleToExecutors();
                }
                public virtual global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers() {
                    return target.visionOtherPrescribers();
                }
                public virtual global::be.recipe.api.Prescription.Status status() {
                    return target.status();
                }
                public virtual bool feedbackAllowed() {
                    return target.feedbackAllowed();
                }
                public virtual global::java8.util.Optional reservation() {
                    return target.reservation();
                }
            }
            public interface Encrypted : global::be.recipe.api.patient.ListPrescriptions.Response, global::be.recipe.api.Registered {
                byte[] encryptedPrescriptionContent();
                string encryptionKey();
                /// <summary>
                /// Mutable encrypted item: the inherited base holds the common fields, and the two
                /// fields below hold the content until it is decrypted.
                /// </summary>
                public class Simple : global::be.recipe.api.patient.AbstractSimpleResponse, global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted, global::be.recipe.api.patient.ListPrescriptions.Response, global::be.recipe.api.Registered {
                    public byte[] encryptedContent;
                    public string encryptionKeyText;
                    /// <summary>
                    /// Starts a response that has only its rid set; the other fields stay at their
                    /// defaults until the caller fills them in.
                    /// </summary>
                    public static global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple response(global::be.recipe.api.Prescription.RID rid) {
                        global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple simple = new global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple();
                        simple.ridValue = rid;
                        return simple;
                    }
                    public Simple() {
                        return;
                    }
                    /// <summary>
                    /// Returns a different implementation that adapts a Prescription.Encrypted, not
                    /// a Simple, so the result cannot be filled in through this class's fields.
                    /// </summary>
                    public static global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted response(global::be.recipe.api.Prescription.Encrypted encrypted) {
                        return new PrescriptionWrapper(encrypted);
                    }
                    public virtual byte[] encryptedPrescriptionContent() {
                        return encryptedContent;
                    }
                    public virtual string encryptionKey() {
                        return encryptionKeyText;
                    }
                    /// <summary>
                    /// The key must be an ExtendableString; a key of any other type throws
                    /// InvalidCastException. Returns this so calls can be chained after
                    /// response(rid).
                    /// </summary>
                    public virtual global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple prescriptionContent(global::be.recipe.api.PrescriptionContent.Encrypted it) {
                        encryptionKeyText = ((global::be.recipe.api.text.ExtendableString)it.key()).toString();
                        encryptedContent = it.bytes();
                        return this;
                    }
                    /// <summary>
                    /// Does not change this object: it builds a new PlainText.Simple from it and
                    /// sets the text there, so the caller must use the returned value.
                    /// </summary>
                    public virtual global::be.recipe.api.patient.ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent) {
                        return new global::be.recipe.api.patient.ListPrescriptions.Response.PlainText.Simple(this).prescriptionContent(prescriptionContent);
                    }
                }
                /// <summary>
                /// Adds the two encrypted accessors to the forwarding base class.
                /// </summary>
                public class Wrapper : global::be.recipe.api.patient.ListPrescriptions.Response.AbstractWrapper, global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted, global::be.recipe.api.patient.ListPrescriptions.Response, global::be.recipe.api.Registered {
                    public Wrapper(global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted target) : base(target) {
                        return;
                    }
                    public virtual byte[] encryptedPrescriptionContent() {
                        // The constructor accepts only an Encrypted target, so this cast matches
                        // what was stored unless target is reassigned later.
                        return ((global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted)this.target).encryptedPrescriptionContent();
                    }
                    public virtual string encryptionKey() {
                        return ((global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted)this.target).encryptionKey();
                    }
                }
            }
            public interface PlainText : global::be.recipe.api.Registered, global::be.recipe.api.patient.ListPrescriptions.Response {
                string prescriptionContent();
                /// <summary>
                /// Mutable plain-text item, normally built from an encrypted Simple after its
                /// content has been decrypted.
                /// </summary>
                public class Simple : global::be.recipe.api.patient.AbstractSimpleResponse, global::be.recipe.api.patient.ListPrescriptions.Response, global::be.recipe.api.Registered, global::be.recipe.api.patient.ListPrescriptions.Response.PlainText {
                    public string content;
                    /// <summary>
                    /// The Encrypted argument is passed to the base as a plain Response, so the
                    /// base constructor only sees the common Response data.
                    /// </summary>
                    public Simple(global::be.recipe.api.patient.ListPrescriptions.Response.Encrypted from) : base((global::be.recipe.api.patient.ListPrescriptions.Response)from) {
                        return;
                    }
                    /// <summary>
                    /// Returns this, which allows chaining after construction.
                    /// </summary>
                    public virtual global::be.recipe.api.patient.ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent) {
                        content = prescriptionContent;
                        return this;
                    }
                    public virtual string prescriptionContent() {
                        return content;
                    }
                    /// <summary>
                    /// Gives a reusable java8 Function that maps a PlainText response to its
                    /// content text, for use with java8 mapping helpers.
                    /// </summary>
                    public static global::java8.util.function.Function toPrescriptionContent() {
                        return new global::be.recipe.api.patient.ListPrescriptions.Response.PlainText.Simple.PrescriptionContentFunction();
                    }
                    internal sealed class PrescriptionContentFunction : global::java.lang.Object, global::java8.util.function.Function {
                        public string apply(global::be.recipe.api.patient.ListPrescriptions.Response.PlainText it) {
                            return it.prescriptionContent();
                        }
                        internal PrescriptionContentFunction() {
                            return;
                        }
                        /// <summary>
                        /// Untyped entry point used through the Function interface; an argument
                        /// that is not a PlainText throws InvalidCastException.
                        /// </summary>
                        public object apply(object obj) {
                            return apply((global::be.recipe.api.patient.ListPrescriptions.Response.PlainText)obj);
                        }
                    }
                }
                /// <summary>
                /// Adds the plain-text accessor to the forwarding base class; the cast below
                /// matches the PlainText target that the constructor requires.
                /// </summary>
                public class Wrapper : global::be.recipe.api.patient.ListPrescriptions.Response.AbstractWrapper, global::be.recipe.api.Registered, global::be.recipe.api.patient.ListPrescriptions.Response.PlainText {
                    public Wrapper(global::be.recipe.api.patient.ListPrescriptions.Response.PlainText target) : base(target) {
                        return;
                    }
                    public virtual string prescriptionContent() {
                        return ((global::be.recipe.api.patient.ListPrescriptions.Response.PlainText)this.target).prescriptionContent();
                    }
                }
            }
            public interface Reservation {
                global::be.recipe.api.executor.Executor.ID executorId();
                global::be.recipe.api.reservation.Reservation.Status status();
                global::org.threeten.bp.LocalDateTime creationDateTime();
                bool hasUpdates();
                string feedbackToPatient();
                string email();
                string phoneNumber();
                global::be.recipe.api.reservation.ContactPreference contactPreference();
                /// <summary>
                /// Field-backed holder in which each getter returns its matching field. Unset
                /// fields read as null, and hasUpdates reads as false.
                /// </summary>
                public class Simple : global::java.lang.Object, global::be.recipe.api.patient.ListPrescriptions.Response.Reservation {
                    public global::be.recipe.api.executor.Executor.ID executorIdValue;
                    public global::org.threeten.bp.LocalDateTime creationDateTimeValue;
                    public global::be.recipe.api.reservation.ContactPreference contactPreferenceValue;
                    public string feedbackToPatientValue;
                    public string emailValue;
                    public string phoneNumberValue;
                    public bool hasUpdatesValue;
                    public global::be.recipe.api.reservation.Reservation.Status statusValue;
                    public Simple() {
                        return;
                    }
                    public virtual global::be.recipe.api.executor.Executor.ID executorId() {
                        return executorIdValue;
                    }
                    public virtual global::be.recipe.api.reservation.Reservation.Status status() {
                        return statusValue;
                    }
                    public virtual global::org.threeten.bp.LocalDateTime creationDateTime() {
                        return creationDateTimeValue;
                    }
                    public virtual bool hasUpdates() {
                        return hasUpdatesValue;
                    }
                    public virtual string feedbackToPatient() {
                        return feedbackToPatientValue;
                    }
                    public virtual string email() {
                        return emailValue;
                    }
                    public virtual string phoneNumber() {
                        return phoneNumberValue;
                    }
                    public virtual global::be.recipe.api.reservation.ContactPreference contactPreference() {
                        return contactPreferenceValue;
                    }
                }
            }
        }
        /// <summary>
        /// Runs the listing for the given request and returns one page of results as a
        /// PartialResult.
        /// </summary>
        public interface Command {
            global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions lp);
        }
    }
}
