/*
 * Defines an executor as something that reports an identifier and a type, and nests the value
 * types and implementations that go with it. Executor.ID and Executor.Type are created through
 * ExtendableString.construct, which receives a factory Function that turns the raw string into the
 * concrete subtype. In this file the factories are the only code that calls those non-public
 * constructors. Executor.ID and Executor.All both implement Message.Cipher.Key.Owner and answer
 * process by handing themselves back to the given OnContent processor, so the processor's overload
 * is picked by the runtime type. Simple is a mutable holder whose id can be replaced after
 * construction while its type stays as constructed.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using be.recipe.api.crypto;
using be.recipe.api.text;
using java.lang;
using java8.util.function;
using Prescription = be.recipe.api.Prescription;
using OnContent = be.recipe.api.Prescription.OnContent;

namespace be.recipe.api.executor
{
    public interface Executor
    {
        Executor.ID id();

        Executor.Type type();

        /// <summary>
        /// Empty marker type used only as an extra parameter, giving TypeFactory a distinct
        /// internal constructor of Type to call, since Type's one-string constructor is private;
        /// callers pass null and the value is never read.
        /// </summary>
        [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
        [EnclosingMethod(null, null, null)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        [SpecialName]
        internal class AccessMarker : Object
        {
            internal AccessMarker()
            {
            }
        }

        /// <summary>
        /// Stateless key owner: instances carry no fields, so any two are interchangeable, and
        /// toString yields the runtime class name instead of a per-instance value.
        /// </summary>
        [Signature("Ljava/lang/Object;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
        public class All : Object, Message.Cipher.Key.Owner
        {
            [LineNumberTable(60)]
            public All()
            {
            }

            /// <summary>
            /// Double dispatch: the visitor receives this object through its process overload for
            /// All.
            /// </summary>
            [LineNumberTable(new byte[] { 159, 126, 162, 106 })]
            public virtual void process(OnContent processor) => processor.process(this);

            [LineNumberTable(62)]
            public static Executor.All all() => new Executor.All();

            [LineNumberTable(72)]
            public override string toString() => Object.instancehelper_getClass((Object) this).getName();

            [LineNumberTable(77)]
            public override bool equals(object it) => it is Executor.ID;

            /// <summary>
            /// Untyped overload that casts its argument to OnContent and forwards to the typed
            /// process, so an argument of any other type fails at the cast.
            /// </summary>
            [LineNumberTable(60)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            public virtual void process(object obj) => this.process((OnContent) obj);
        }

        /// <summary>
        /// Executor identifier layered on Actor.ID; the string value is held by the base, and this
        /// type adds the key-owner role.
        /// </summary>
        [Implements(new string[] {"be.recipe.api.crypto.Message$Cipher$Key$Owner"})]
        [Signature("Lbe/recipe/api/Actor$ID;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
        public class ID :
            Actor.ID,
            Message.Cipher.Key.Owner
        {
            [LineNumberTable(new byte[] {159, 138, 98, 106})]
            protected internal ID(string value)
                : base(value)
            {
            }

            // Passes the string and a new IdFactory to ExtendableString.construct and casts the
            // result to Executor.ID, which holds because the factory only ever builds Executor.ID
            // instances.
            [LineNumberTable(26)]
            public static Executor.ID executorId(string it) => (Executor.ID) ExtendableString.construct(it, (Function) new Executor.ID.IdFactory());

            // Hands this identifier back to the processor so that its overload for Executor.ID
            // runs.
            [LineNumberTable(new byte[] {159, 137, 130, 106})]
            public virtual void process(Prescription.OnContent processor) => processor.process(this);

            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable(14)]
            public virtual void process(object obj) => this.process((OnContent) obj);

            // Function that lets construct build the concrete Executor.ID from a string without
            // knowing the subtype itself.
            [EnclosingMethod(null, "executorId", "(Ljava.lang.String;)Lbe.recipe.api.executor.Executor$ID;")]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/executor/Executor$ID;>;")]
            [SpecialName]
            internal sealed class IdFactory : Object, Function
            {
                [LineNumberTable(31)]
                public Executor.ID apply(string it) => new Executor.ID(it);

                [LineNumberTable(28)]
                internal IdFactory()
                {
                }

                /// <summary>
                /// Untyped apply that Function requires; it casts the input to string and delegates
                /// to the typed apply.
                /// </summary>
                [LineNumberTable(28)]
                [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                public object apply(object obj) => (object) this.apply((string) obj);
            }
        }

        /// <summary>
        /// Plain Executor backed by two fields, either of which may be null: the no-argument
        /// constructor leaves both null, and the one-argument constructor leaves type null.
        /// </summary>
        public class Simple :
            Object,
            Executor
        {
            private Executor.Type typeValue;
            private Executor.ID idValue;

            [LineNumberTable(new byte[] {159, 120, 162, 105, 104, 104})]
            public Simple(Executor.ID id, Executor.Type type)
            {
                this.idValue = id;
                this.typeValue = type;
            }

            [LineNumberTable(85)]
            public Simple()
                : this((ID) null, (Type) null)
            {
            }

            [LineNumberTable(new byte[] {159, 120, 66, 107})]
            public Simple(Executor.ID id)
                : this(id, (Executor.Type) null)
            {
            }

            /// <summary>
            /// The only mutator, so the id can change after construction while type keeps whatever
            /// the constructor received.
            /// </summary>
            [LineNumberTable(new byte[] {159, 118, 98, 104})]
            public virtual void setId(Executor.ID id) => this.idValue = id;

            [LineNumberTable(102)]
            public virtual Executor.ID id() => this.idValue;

            [LineNumberTable(107)]
            public virtual Executor.Type type() => this.typeValue;
        }

        /// <summary>
        /// Executor category string that outside code can obtain only through executorType, because
        /// the one-string constructor is private.
        /// </summary>
        public class Type : ExtendableString
        {
            [LineNumberTable(new byte[] {159, 132, 162, 106})]
            private Type(string value)
                : base(value)
            {
            }

            /// <summary>
            /// Same pattern as executorId: construct receives a fresh TypeFactory and the result is
            /// cast to Executor.Type.
            /// </summary>
            [LineNumberTable(47)]
            public static Executor.Type executorType(string it) => (Executor.Type) ExtendableString.construct(it, (Function) new Executor.Type.TypeFactory());

            [LineNumberTable(40)]
            [Modifiers(Modifiers.Synthetic)]
            internal Type(string value, Executor.AccessMarker marker)
                : this(value)
            {
            }

            [EnclosingMethod(null, "executorType", "(Ljava.lang.String;)Lbe.recipe.api.executor.Executor$Type;")]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/executor/Executor$Type;>;")]
            [SpecialName]
            internal sealed class TypeFactory : Object, Function
            {
                [LineNumberTable(49)]
                internal TypeFactory()
                {
                }

                /// <summary>
                /// Passes a null marker only to select the internal constructor, which forwards to
                /// the private one.
                /// </summary>
                [LineNumberTable(52)]
                public Executor.Type apply(string it) => new Executor.Type(it, (Executor.AccessMarker) null);

                [LineNumberTable(49)]
                [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                public object apply(object obj) => (object) this.apply((string) obj);
            }
        }
    }
}
