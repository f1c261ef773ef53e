/*
 * Requests the status of one prescription by id through a Command whose get returns a
 * GetPrescriptionStatusResponse.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    public class GetPrescriptionStatus : global::java.lang.Object
    {
        /// <summary>
        /// Unlike the rid in GetPrescription, this field has no NotNull mark, so no validator flags
        /// a null id here.
        /// </summary>
        internal global::be.recipe.api.Prescription.RID ridValue;

        [LineNumberTable(new byte[] { 159, 140, 98, 105, 104 })]
        public GetPrescriptionStatus(global::be.recipe.api.Prescription.RID rid)
        {
            this.ridValue = rid;
        }

        /// <summary>
        /// Same as calling the public constructor; the rid property below exposes the value
        /// read-only.
        /// </summary>
        [LineNumberTable(14)]
        public static global::be.recipe.api.patient.GetPrescriptionStatus of(global::be.recipe.api.Prescription.RID prescription) => new GetPrescriptionStatus(prescription);

        /// <summary>
        /// The setter is private, so code outside the class can read rid but can change it only
        /// through the internal field.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public global::be.recipe.api.Prescription.RID rid { [HideFromJava] get => this.ridValue; [HideFromJava] private set => this.ridValue = value; }

        [Signature("<Request:Lbe/recipe/api/patient/GetPrescriptionStatus;Response::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            global::be.recipe.api.GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
        }
    }
}
