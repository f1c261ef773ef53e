/*
 * Request that accepts a reservation on a prescription named by its RID, with an optional message.
 * Validation annotations require the RID and cap the message at 500 characters. Instances are
 * built through of(), whose setters change the object and return it so that calls chain. Command
 * is the receiving side that takes a finished request.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using global::java.lang;
using global::javax.validation.constraints;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
	[ConstantPool(new object[] { (byte)17, "Ljavax/validation/constraints/NotNull;", (byte)3, "Ljavax/validation/constraints/Size;", "max", 500 })]
    public class AcceptReservation : global::java.lang.Object
    {
		// NotNull makes bean validation reject a request that has no RID.
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 17, 0, 0 })]
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public global::be.recipe.api.Prescription.RID prescriptionRid;
		
		// Size only limits the length, to at most 500 characters; a null message still passes
		// validation.
		[Size(new object[] { (byte)64, "Ljavax/validation/constraints/Size;", "max", 500 })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 21, 0, 1, 0, 22, 73, 0, 23 })]
        public string messageText;
		
		[LineNumberTable(8)]
        public AcceptReservation()
        {
        }
		
		[LineNumberTable(new byte[] { 159, 136, 66, 104 })]
        public virtual global::be.recipe.api.executor.AcceptReservation rid(global::be.recipe.api.Prescription.RID rid)
        {
            // Changes this instance and returns it, so rid and message can be chained.
            this.prescriptionRid = rid;
            return this;
        }
		
		[LineNumberTable(new byte[] { 159, 135, 98, 104 })]
		public virtual global::be.recipe.api.executor.AcceptReservation message(string message)
		{
			this.messageText = message;
			return this;
		}

        [LineNumberTable(16)]
        public static global::be.recipe.api.executor.AcceptReservation of(global::be.recipe.api.Prescription.RID rid)
        {
            global::be.recipe.api.executor.AcceptReservation acceptReservation = new global::be.recipe.api.executor.AcceptReservation();
			
            return acceptReservation.rid(rid);
        }
		
		[LineNumberTable(20)]
		public static global::be.recipe.api.executor.AcceptReservation of(global::be.recipe.api.Prescription.RID rid, string message)
		{
			global::be.recipe.api.executor.AcceptReservation acceptReservation = new global::be.recipe.api.executor.AcceptReservation();
			
			// Sets the RID and then the message on one new instance; for example of(rid, "ok")
			// gives a request with both fields filled.
			return acceptReservation.rid(rid).message(message);
		}
		
		[Signature("<Request:Lbe/recipe/api/executor/AcceptReservation;>Ljava/lang/Object;")]
        public interface Command
        {
			
			/// <summary>
			/// Consumer of a finished request.
			/// </summary>
			[Signature("(TRequest;)V")]
            void update(global::be.recipe.api.executor.AcceptReservation ar);
		}
	}
}
