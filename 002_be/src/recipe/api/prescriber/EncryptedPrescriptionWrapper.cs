/*
 * Presents a prescription with encrypted content as one entry of a list-prescriptions response.
 * The constructor hands the prescription to the base wrapper, which keeps it in target. The two
 * own accessors cast target back to Prescription.Encrypted to read the ciphertext bytes and the
 * key. Every other response field comes from the base class, which forwards to the same wrapped
 * prescription.
 */
using be.recipe.api.projections;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using org.threeten.bp;

namespace be.recipe.api.prescriber
{
    [Signature("Lbe/recipe/api/prescriber/PrescriptionWrapper<Lbe/recipe/api/Prescription$Encrypted;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;")]
    [InnerClass("be.recipe.api.prescriber.PrescriptionWrapper$Encrypted", Modifiers.Public | Modifiers.Static)]
    [Implements(new string[] {"be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted"})]
    [NonNestedOuterClass("be.recipe.api.prescriber.PrescriptionWrapper")]
    public class EncryptedPrescriptionWrapper : PrescriptionWrapper, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response, Registered
    {
        [LineNumberTable(new byte[]
        {
            159,
            42,
            130,
            106
        })]
        public EncryptedPrescriptionWrapper(Prescription.Encrypted prescription)
            : base(prescription)
        {
        }

        [LineNumberTable(407)]
        public virtual byte[] encryptedPrescriptionContent()
        {
            // The cast holds because the only constructor accepts a Prescription.Encrypted, and
            // the base stores exactly that object in target.
            return ((Prescription.Encrypted)target).encryptedContent();
        }

        [LineNumberTable(412)]
        public virtual string encryptionKey()
        {
            // The key is returned exactly as the wrapped prescription reports it, and the content
            // above is returned as raw bytes, so no decryption takes place in this class.
            return ((Prescription.Encrypted)target).encryptionKey();
        }

        // This and the following overrides are marked as bridge members and only call the base
        // implementation. The encrypted response interface therefore sees the same values the
        // plain wrapper computes.
        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override VisionOtherPrescribers visionOtherPrescribers()
        {
            return base.visionOtherPrescribers();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override LocalDate expirationDate()
        {
            return base.expirationDate();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override LocalDate creationDate()
        {
            return base.creationDate();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override SearchResult.Prescriber prescriber()
        {
            return base.prescriber();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override Prescription.Status status()
        {
            return base.status();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        public override Prescription.RID rid()
        {
            return base.rid();
        }

        // Exposes target to .NET callers as the plain Prescription type; the getter returns the
        // base field unchanged and is hidden from the Java side.
        [HideFromJava]
        protected internal new Prescription target
        {
            [HideFromJava]
            get => base.target;
        }
    }
}
