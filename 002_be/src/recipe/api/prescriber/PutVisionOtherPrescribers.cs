/*
 * Request object for changing which other prescribers can see a prescription. It pairs the
 * prescription's RID with a VisionOtherPrescribers setting. Both public fields carry NotNull
 * constraints, so validation rejects a request that lacks either one. The Command interface
 * declares the update that consumes such a request.
 */
using be.recipe.api.constraints;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.validation.constraints;

namespace be.recipe.api.prescriber
{
    [ConstantPool(new object[] {(byte) 15, "Ljavax/validation/constraints/NotNull;"})]
    [Known(new object[] {
        (byte) 64,
        "Lbe/recipe/api/constraints/Known;",
        "message",
        "error.getPrescription.illegalaccess"
    })]
    public class PutVisionOtherPrescribers : global::java.lang.Object
    {
        [NotNull(new object[] {(byte) 64, "Ljavax/validation/constraints/NotNull;"})]
        [RuntimeVisibleTypeAnnotations(new byte[]
        {
            0, 1, 19, 0, 0, 15, 0, 0
        })]
        public Prescription.RID prescription;

        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        [RuntimeVisibleTypeAnnotations(new byte[]
        {
            0, 1, 19, 0, 0, 15, 0, 0
        })]
        public VisionOtherPrescribers vision;

        [LineNumberTable(new byte[]
        {
            159,
            138,
            162,
            105,
            104
        })]
        public PutVisionOtherPrescribers(Prescription.RID prescription)
        {
            // This constructor leaves vision null, so the request fails its NotNull check until
            // vision is also set.
            this.prescription = prescription;
        }

        // Leaves both fields null; they must be assigned before the request can pass validation.
        [LineNumberTable(17)]
        public PutVisionOtherPrescribers()
        {
        }

        [LineNumberTable(new byte[]
        {
            159,
            136,
            66,
            106,
            104
        })]
        public PutVisionOtherPrescribers(Prescription.RID prescription,
            VisionOtherPrescribers vision)
            : this(prescription)
        {
            // Chains to the single-argument constructor for the RID first, then sets vision, so
            // both fields are filled.
            this.vision = vision;
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(PutVisionOtherPrescribers pvop);
        }
    }
}
