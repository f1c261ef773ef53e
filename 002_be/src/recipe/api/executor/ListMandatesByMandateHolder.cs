/*
 * Request to list the mandates of one mandate holder, together with the per-mandate response
 * shape. The holder ID is stored in the internal field holderId and exposed through the read-only
 * property mandateHolder. Its NotNull constraint, with the message "required", tells a
 * javax.validation validator to reject a missing holder. Response.Simple pairs a mandate giver
 * with a mandate type: mandate(type) creates one with the type set, and mandateGiver(...) adds the
 * giver on the same instance. Command.listMandates returns a java8 stream whose elements are
 * Response values.
 */
using java.lang;
using IKVM.Attributes;
using javax.validation.constraints;

namespace be.recipe.api.executor
{
    [ConstantPool(new object[] { (byte)16, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
    public class ListMandatesByMandateHolder : Object
    {
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 16, 0, 1, 0, 17, 115, 0, 18 })]
        [NotNull(new object[] { (byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        internal recipe.api.patient.Patient.ID holderId;

        // Stores the argument without a null check; requestByMandateHolder is the public way in.
        [LineNumberTable(new byte[] {159, 139, 162, 105, 104})]
        protected internal ListMandatesByMandateHolder(recipe.api.patient.Patient.ID mandateHolder)
        {
            this.holderId = mandateHolder;
        }

        // Static entry point that wraps the holder in a new request.
        [LineNumberTable(20)]
        public static ListMandatesByMandateHolder requestByMandateHolder(recipe.api.patient.Patient.ID mandateHolder) => new ListMandatesByMandateHolder(mandateHolder);

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public recipe.api.patient.Patient.ID mandateHolder
        {
            [HideFromJava] get => this.holderId;
            [HideFromJava] private set => this.holderId = value;
        }

        // Read side of one listed mandate: who gave it and of what type.
        public interface Response
        {
            recipe.api.mandate.MandateGiver mandateGiver();

            recipe.api.mandate.Mandate.Type type();

            public class Simple : Object, ListMandatesByMandateHolder.Response
            {
                private recipe.api.mandate.MandateGiver giver;
                private recipe.api.mandate.Mandate.Type mandateType;

                [LineNumberTable(34)]
                public Simple()
                {
                }

                [LineNumberTable(new byte[] {159, 132, 162, 104})]
                public virtual ListMandatesByMandateHolder.Response.Simple type(recipe.api.mandate.Mandate.Type type)
                {
                    this.mandateType = type;
                    return this;
                }

                /// <summary>
                /// Starting point of the builder chain; the giver stays null until
                /// mandateGiver(...) is called on the result.
                /// </summary>
                [LineNumberTable(39)]
                public static ListMandatesByMandateHolder.Response.Simple mandate(recipe.api.mandate.Mandate.Type type) => new ListMandatesByMandateHolder.Response.Simple().type(type);

                /// <summary>
                /// Returns this, so it can follow mandate(type) in one expression and yield a
                /// complete response.
                /// </summary>
                [LineNumberTable(new byte[] {159, 130, 66, 104})]
                public virtual ListMandatesByMandateHolder.Response.Simple mandateGiver(recipe.api.mandate.MandateGiver mandateGiver)
                {
                    this.giver = mandateGiver;
                    return this;
                }

                [LineNumberTable(54)]
                public virtual recipe.api.mandate.MandateGiver mandateGiver() => this.giver;

                [LineNumberTable(59)]
                public virtual recipe.api.mandate.Mandate.Type type() => this.mandateType;
            }
        }

        [Signature("<Request:Lbe/recipe/api/executor/ListMandatesByMandateHolder;Response::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            /// <summary>
            /// The C# return type is the untyped Stream, so consumers receive elements as object
            /// and must cast them to Response.
            /// </summary>
            [Signature("(TRequest;)Ljava8/util/stream/Stream<TResponse;>;")]
            java8.util.stream.Stream listMandates(ListMandatesByMandateHolder lmbmh);
        }
    }
}
