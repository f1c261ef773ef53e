/*
 * Request naming a reservation by its RID, with an optional message, built by the static of
 * factories that chain the fluent setters on a fresh instance. The annotations require the RID to
 * be present and cap the message at 500 characters. Nothing here enforces them; they take effect
 * only where a javax.validation validator checks the object. Command is the handler contract that
 * takes the request and returns nothing.
 */
using java.lang;
using IKVM.Attributes;
using javax.validation.constraints;

namespace be.recipe.api.executor
{
    [ConstantPool(new object[] {
        (byte) 17, "Ljavax/validation/constraints/NotNull;", (byte) 3, "Ljavax/validation/constraints/Size;", "max", 500
    })]
    public class FulfillReservation : Object
    {
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 17, 0, 0 })] [NotNull(new object[] { (byte) 64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID reservationRid;

        [RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 19, 0, 0, 21, 0, 1, 0, 22, 73, 0, 23})] [Size(new object[] { (byte) 64, "Ljavax/validation/constraints/Size;", "max", 500 })]
        public string reservationMessage;

        [LineNumberTable(9)]
        public FulfillReservation()
        {
        }

        // Private, so outside code sets the RID through of or through the public field.
        [LineNumberTable(new byte[] {159, 136, 98, 104})]
        private FulfillReservation rid(Prescription.RID rid)
        {
            this.reservationRid = rid;
            return this;
        }

        [LineNumberTable(new byte[] {159, 135, 130, 104})]
        public virtual FulfillReservation message(string message)
        {
            this.reservationMessage = message;
            return this;
        }

        // Leaves the message null, which the Size constraint accepts.
        [LineNumberTable(17)]
        public static FulfillReservation of(Prescription.RID rid) => new FulfillReservation().rid(rid);

        [LineNumberTable(21)]
        public static FulfillReservation of(Prescription.RID rid, string message) => new FulfillReservation().rid(rid).message(message);

        [Signature("<Request:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(FulfillReservation fr);
        }
    }
}
