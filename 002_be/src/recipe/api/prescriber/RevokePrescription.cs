/*
 * Request to revoke one prescription, identified by its RID. The RID must be non-null, and
 * validation reports "required" when it is missing. Requests are built through of, which creates
 * an empty request and sets the RID with the private fluent rid method. Command declares the
 * update that acts on the request.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using javax.validation.constraints;

namespace be.recipe.api.prescriber
{
    [ConstantPool(new object[] {(byte) 15, "Ljavax/validation/constraints/NotNull;", "message", "required"})]
    public class RevokePrescription : global::java.lang.Object
    {
        [NotNull(new object[] {(byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required"})]
        [RuntimeVisibleTypeAnnotations(new byte[]
        {
            0, 1, 19, 0, 0, 15, 0, 1, 0, 16, 115, 0, 17
        })]
        public Prescription.RID prescription;

        [LineNumberTable(9)]
        public RevokePrescription()
        {
        }

        [LineNumberTable(new byte[]
        {
            159,
            137,
            98,
            104
        })]
        private RevokePrescription rid(Prescription.RID rid)
        {
            prescription = rid;
            // Returning this lets of create and fill the request in a single expression.
            return this;
        }

        [LineNumberTable(17)]
        public static RevokePrescription of(Prescription.RID rid)
        {
            return new RevokePrescription().rid(rid);
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/RevokePrescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(RevokePrescription rp);
        }
    }
}
