/*
 * Command to archive the prescription with a given RID. The RID is fixed at construction, either
 * through of() or through a subclass, and is exposed through a read-only property. Bean validation
 * requires the RID to be non-null.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using global::java.lang;
using IKVM.Attributes;
using global::javax.validation.constraints;

namespace be.recipe.api.executor
{
    [ConstantPool(new object[] { (byte)14, "Ljavax/validation/constraints/NotNull;" })]
    public class ArchivePrescription : global::java.lang.Object
    {
        // Internal field, so other code in the same assembly can still change it directly.
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 14, 0, 0 })]
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        internal global::be.recipe.api.Prescription.RID prescriptionRid;

        // Not public, so ordinary callers go through of(); subclasses and the assembly can call it
        // too.
        [LineNumberTable(new byte[] { 159, 139, 130, 105, 104 })]
        protected internal ArchivePrescription(global::be.recipe.api.Prescription.RID rid)
        {
            this.prescriptionRid = rid;
        }

        [LineNumberTable(19)]
        public static global::be.recipe.api.executor.ArchivePrescription of(global::be.recipe.api.Prescription.RID rid)
        {
            return new global::be.recipe.api.executor.ArchivePrescription(rid);
        }
		
		// Public read access to the RID; the setter is private, so the property cannot reassign it
		// from outside.
		[Modifiers(Modifiers.Public | Modifiers.Final)]
        public global::be.recipe.api.Prescription.RID rid
            {
                [HideFromJava]
                get
                { return this.prescriptionRid; }
                [HideFromJava]
                private set
                { this.prescriptionRid = value; }
            }
		
		[Signature("<R:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;")]
        public interface Command
        {
			
			/// <summary>
			/// Consumer of a finished archive command.
			/// </summary>
			[Signature("(TR;)V")]
            void update(global::be.recipe.api.executor.ArchivePrescription ap);
		}
	}
}
