/*
 * Builds a patient's request to reserve a prescription with an executor, using a fluent setter
 * chain started by request(), and declares the Command that accepts it. Each setter stores its
 * argument and returns the same instance, so request().rid(r).executorId(e).email(m) fills three
 * fields on one object. Nothing is checked while building. The rid and executorId fields are
 * marked NotNull with message "required", which takes effect only when a javax.validation
 * validator is run on the object.
 */
using System;
using System.Runtime.CompilerServices;
using javax.validation.constraints;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    [global::IKVM.Attributes.ConstantPool(new object[]
    {
    (byte)18,
    "Ljavax/validation/constraints/NotNull;",
    "message",
    "required"
    })]
    public class AddReservation : global::java.lang.Object
    {
        [LineNumberTable(12)]
        public AddReservation()
        {
        }

        [LineNumberTable(42)]
        public static global::be.recipe.api.patient.AddReservation request() => new AddReservation();

        // Overwrites any earlier rid. A null argument is accepted here and is caught only when the
        // object is validated.
        [LineNumberTable(new byte[] { 159, 131, 130, 104 })]
        public virtual global::be.recipe.api.patient.AddReservation rid(global::be.recipe.api.Prescription.RID rid)
        {
            this.ridValue = rid;
            return this;
        }

        [LineNumberTable(new byte[] { 159, 130, 162, 104 })]
        public virtual global::be.recipe.api.patient.AddReservation executorId(global::be.recipe.api.executor.Executor.ID executorId)
        {
            this.executorIdValue = executorId;
            return this;
        }

        // email, phoneNumber and contactPreference carry no constraint, so any of them may be left
        // null.
        [LineNumberTable(new byte[] { 159, 128, 66, 104 })]
        public virtual global::be.recipe.api.patient.AddReservation email(string email)
        {
            this.emailValue = email;
            return this;
        }

        [LineNumberTable(new byte[] { 159, 127, 98, 104 })]
        public virtual global::be.recipe.api.patient.AddReservation phoneNumber(string phoneNumber)
        {
            this.phoneNumberValue = phoneNumber;
            return this;
        }

        [LineNumberTable(new byte[] { 159, 126, 130, 104 })]
        public virtual global::be.recipe.api.patient.AddReservation contactPreference(global::be.recipe.api.reservation.ContactPreference contactPreference)
        {
            this.contactPreferenceValue = contactPreference;
            return this;
        }

        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 18, 0, 1, 0, 19, 115, 0, 20 })]
        public global::be.recipe.api.Prescription.RID ridValue;
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 18, 0, 1, 0, 19, 115, 0, 20 })]
        public global::be.recipe.api.executor.Executor.ID executorIdValue;
        public string emailValue;
        public string phoneNumberValue;
        public global::be.recipe.api.reservation.ContactPreference contactPreferenceValue;

        // add and addLegacy take the same parameter type. addLegacy is marked Obsolete, so the
        // compiler warns wherever it is called.
        [Signature("<R:Lbe/recipe/api/patient/AddReservation;L:Lbe/recipe/api/patient/AddReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TR;)V")]
            void add(AddReservation ar);

            [global::System.Obsolete]
            [Signature("(TL;)V")]
            [global::java.lang.Deprecated(new object[]
            {
            (byte)64,
            "Ljava/lang/Deprecated;"
            })]
            void addLegacy(AddReservation ar);
        }
    }
}
