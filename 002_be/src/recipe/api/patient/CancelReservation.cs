/*
 * Wraps the prescription id of a reservation to cancel and declares the Command that handles it,
 * with a deprecated Legacy subtype routed to its own overload. Outside the assembly, instances
 * come from of(), since the constructors are protected internal.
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
    "Ljavax/validation/constraints/NotNull;"
    })]
    public partial class CancelReservation : global::java.lang.Object
    {
        // The field is marked NotNull, but the constructor stores null without complaint; only a
        // validator run on the object rejects it.
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 18, 0, 0 })]
        public global::be.recipe.api.Prescription.RID rid;

        [LineNumberTable(new byte[] { 159, 139, 130, 105, 104 })]
        protected internal CancelReservation(global::be.recipe.api.Prescription.RID rid)
        {
            this.rid = rid;
        }

        [LineNumberTable(19)]
        public static global::be.recipe.api.patient.CancelReservation of(global::be.recipe.api.Prescription.RID rid) => new CancelReservation(rid);

        [global::java.lang.Deprecated(new object[]
            {
            (byte)64,
            "Ljava/lang/Deprecated;"
            })]
        [global::System.Obsolete]
        public class Legacy : CancelReservation
        {
            [LineNumberTable(new byte[] { 159, 132, 162, 106 })]
            protected internal Legacy(global::be.recipe.api.Prescription.RID rid)
              : base(rid)
            {
            }

            // Hides the base of() with new, so CancelReservation.of(r) builds the base type and
            // Legacy.of(r) builds a Legacy.
            [LineNumberTable(47)]
            public new static global::be.recipe.api.patient.CancelReservation.Legacy of(global::be.recipe.api.Prescription.RID rid) => new Legacy(rid);
        }

        [Signature("<Request:Lbe/recipe/api/patient/CancelReservation;Legacy:Lbe/recipe/api/patient/CancelReservation$Legacy;>Ljava/lang/Object;")]
        public interface Command
        {
            /// <summary>
            /// The overload is chosen by static type. An argument typed Legacy binds to the void
            /// update below, while a Legacy instance held in a CancelReservation variable binds
            /// here and gets a Response.
            /// </summary>
            [Signature("(TRequest;)Lbe/recipe/api/patient/CancelReservation$Response;")]
            global::be.recipe.api.patient.CancelReservation.Response update(CancelReservation cr);

            [global::System.Obsolete]
            [global::java.lang.Deprecated(new object[]
            {
            (byte)64,
            "Ljava/lang/Deprecated;"
            })]
            [Signature("(TLegacy;)V")]
            void update(CancelReservation.Legacy crl);
        }
    }
}
