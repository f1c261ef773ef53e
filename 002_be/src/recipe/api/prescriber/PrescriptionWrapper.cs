/*
 * Adapts a stored Prescription into a ListPrescriptions.Response by holding it in target and
 * forwarding each response accessor to it. The field is set once by the internal constructor,
 * which subclasses such as the encrypted wrapper call, and each of the six accessors reads it.
 */
using be.recipe.api.projections;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using org.threeten.bp;

namespace be.recipe.api.prescriber
{
    [NonNestedInnerClass("be.recipe.api.prescriber.PrescriptionWrapper$Encrypted")]
    [SourceFile("ListPrescriptions.java")]
    [Signature("<T::Lbe/recipe/api/Prescription;>Ljava/lang/Object;Lbe/recipe/api/prescriber/ListPrescriptions$Response;")]
    [Implements(new string[] {"be.recipe.api.prescriber.ListPrescriptions$Response"})]
    public abstract class PrescriptionWrapper : global::java.lang.Object, Registered, ListPrescriptions.Response
    {
        // Generic over T in its Java signature, so subclasses cast it back to their narrower
        // prescription type.
        [Signature("TT;")]
        [Modifiers(Modifiers.Protected | Modifiers.Final)]
        protected internal Prescription target;

        [LineNumberTable(new byte[]
        {
            159,
            51,
            98,
            105,
            104
        })]
        [Signature("(TT;)V")]
        internal PrescriptionWrapper(Prescription target)
        {
            // Stored as given: a null target is not rejected here and only fails later, when an
            // accessor dereferences it.
            this.target = target;
        }

        [LineNumberTable(371)]
        public virtual Prescription.RID rid()
        {
            return target.rid();
        }

        [LineNumberTable(376)]
        public virtual Prescription.Status status()
        {
            return target.status();
        }

        [LineNumberTable(381)]
        public virtual SearchResult.Prescriber prescriber()
        {
            return target.prescriber();
        }

        [LineNumberTable(386)]
        public virtual LocalDate creationDate()
        {
            // Unlike the other accessors, this one converts its value: toLocalDate keeps only the
            // date part of the creation value and drops the time of day.
            return target.creationDate().toLocalDate();
        }

        [LineNumberTable(391)]
        public virtual LocalDate expirationDate()
        {
            return target.expirationDate();
        }

        [LineNumberTable(396)]
        public virtual VisionOtherPrescribers visionOtherPrescribers()
        {
            return target.visionOtherPrescribers();
        }
    }
}
