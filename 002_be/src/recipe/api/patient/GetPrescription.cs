/*
 * Requests one prescription by its id through a Command whose get returns the Prescription.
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
    (byte)14,
    "Ljavax/validation/constraints/NotNull;"
    })]
    public class GetPrescription : global::java.lang.Object
    {
        // The id is public and mutable, so it can be replaced after of(). The NotNull mark is
        // checked only by a validator, not by the constructor.
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 14, 0, 0 })]
        public global::be.recipe.api.Prescription.RID rid;
        [LineNumberTable(new byte[] { 159, 139, 98, 105, 104 })]
        protected internal GetPrescription(global::be.recipe.api.Prescription.RID rid)
        {
            this.rid = rid;
        }

        // Callers outside the assembly use this factory, since the constructor is protected
        // internal.
        [LineNumberTable(18)]
        public static global::be.recipe.api.patient.GetPrescription of(global::be.recipe.api.Prescription.RID rid) => new GetPrescription(rid);

        [Signature("<Request:Lbe/recipe/api/patient/GetPrescription;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            global::be.recipe.api.Prescription @get(GetPrescription gp);
        }
    }
}
