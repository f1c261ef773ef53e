/*
 * Request to accept the cancellation of a reservation, identified only by the prescription RID.
 * The RID must be non-null under bean validation. The static factory of() is the only way shown to
 * set the RID.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using global::java.lang;
using global::javax.validation.constraints;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
	[ConstantPool(new object[] { (byte)15, "Ljavax/validation/constraints/NotNull;" })]
    public class AcceptReservationCancellationRequest : global::java.lang.Object
    {
        // Validation rejects the request when the RID is missing.
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 15, 0, 0 })]
        public global::be.recipe.api.Prescription.RID prescriptionRid;

        [LineNumberTable(8)]
        public AcceptReservationCancellationRequest()
        {
        }
		
		// Private setter, so outside this class the RID is set only through of(); the public
		// no-argument constructor leaves it null.
		[LineNumberTable(new byte[] { 159, 138, 98, 104 })]
        private global::be.recipe.api.executor.AcceptReservationCancellationRequest rid(global::be.recipe.api.Prescription.RID rid)
        {
            this.prescriptionRid = rid;
            return this;
        }

        [LineNumberTable(13)]
        public static global::be.recipe.api.executor.AcceptReservationCancellationRequest of(global::be.recipe.api.Prescription.RID rid)
        {
            global::be.recipe.api.executor.AcceptReservationCancellationRequest acceptReservationCancellationRequest = new global::be.recipe.api.executor.AcceptReservationCancellationRequest();
			
            // Creates an empty request and fills its RID in one step.
            return acceptReservationCancellationRequest.rid(rid);
        }
		
		[Signature("<Request:Lbe/recipe/api/executor/AcceptReservationCancellationRequest;>Ljava/lang/Object;")]
        public interface Command
        {
			
			/// <summary>
			/// Consumer of a finished request.
			/// </summary>
			[Signature("(TRequest;)V")]
            void update(global::be.recipe.api.executor.AcceptReservationCancellationRequest arcr);
		}
	}
}
