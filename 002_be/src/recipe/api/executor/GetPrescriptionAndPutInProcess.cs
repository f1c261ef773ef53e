/*
 * Subtype of GetPrescription that adds no state and reuses the inherited RID field, so an instance
 * also fits anywhere a GetPrescription is expected. Its own Command declares getAndPutInProcess,
 * which takes this request type and returns a Prescription.
 */
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class GetPrescriptionAndPutInProcess : GetPrescription
    {
        [LineNumberTable(new byte[] {159, 140, 98, 106})]
        public GetPrescriptionAndPutInProcess(Prescription.RID prescription)
            : base(prescription)
        {
        }

        /// <summary>
        /// Returns the subtype, so the result matches this Command's parameter rather than only
        /// GetPrescription's.
        /// </summary>
        [LineNumberTable(13)]
        public static GetPrescriptionAndPutInProcess of(Prescription.RID rid) => new GetPrescriptionAndPutInProcess(rid);

        [Signature("<Request:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            Prescription getAndPutInProcess(GetPrescriptionAndPutInProcess gpapip);
        }
    }
}
