/*
 * Request holding one prescription RID, exposed through the read-only rid property; of simply
 * forwards to the public constructor. Command maps the request to a GetPrescriptionStatusResponse.
 * No NotNull constraint is attached here, unlike GetPrescription, so a null RID passes bean
 * validation.
 */
using java.lang;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class GetPrescriptionStatus : Object
    {
        /// <summary>
        /// Internal, so code elsewhere in the assembly can still write it even though the property
        /// setter is private.
        /// </summary>
        internal Prescription.RID ridValue;

        [LineNumberTable(new byte[] {159, 139, 98, 105, 104})]
        public GetPrescriptionStatus(Prescription.RID rid)
        {
            this.ridValue = rid;
        }

        [LineNumberTable(18)]
        public static GetPrescriptionStatus of(Prescription.RID prescription) => new GetPrescriptionStatus(prescription);

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public Prescription.RID rid
        {
            [HideFromJava] get => this.ridValue;
            [HideFromJava] private set => this.ridValue = value;
        }

        [Signature("<Request:Lbe/recipe/api/executor/GetPrescriptionStatus;Response::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
        }
    }
}
