/*
 * Request carrying one prescription RID, marked NotNull for bean validation and created through
 * of; Command maps it to the matching Prescription. The constructor is protected internal, so
 * subclasses such as GetPrescriptionAndPutInProcess can reuse the stored RID.
 */
using java.lang;
using IKVM.Attributes;
using javax.validation.constraints;

namespace be.recipe.api.executor
{
    [ConstantPool(new object[] {
        (byte) 14, "Ljavax/validation/constraints/NotNull;"
    })]
    public class GetPrescription : Object
    {
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 14, 0, 0 })] [NotNull(new object[] { (byte) 64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID rid;

        // No null check here, so a null rid is stored and is rejected only if a validator checks
        // the object.
        [LineNumberTable(new byte[] {159, 139, 66, 105, 104})]
        protected internal GetPrescription(Prescription.RID rid)
        {
            this.rid = rid;
        }

        [LineNumberTable(17)]
        public static GetPrescription of(Prescription.RID rid) => new GetPrescription(rid);

        [Signature("<Request:Lbe/recipe/api/executor/GetPrescription;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            Prescription get(GetPrescription gp);
        }
    }
}
