/*
 * Carries the Known validation constraint as a .NET attribute that the Java side also sees as an
 * implementation of the Known annotation interface. Values set through the C# properties are
 * stored by name in the base class and read back by name. The C# property and the matching Known
 * method therefore share one slot each for message, groups and payload.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.validation;

namespace be.recipe.api.constraints
{
    /// <summary>
    /// Unlike CompatibleWithReservation, this constraint may also be placed on fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [ImplementsAttribute(new string[] { "be.recipe.api.constraints.Known" })]
    [InnerClass("be.recipe.api.constraints.$ProxyKnown", Modifiers.Final)]
    [Modifiers(Modifiers.Final)]
    public sealed class KnownAttribute : ikvm.@internal.AnnotationAttributeBase, Known
    {
        // Java-side reads go through the Known interface methods below, which read the same
        // stored values.
        [HideFromJava]
        public string message
        {
            [HideFromJava]
            get => (string)getValue("message");
            [HideFromJava]
            set
            {
                setValue("message", value);
            }
        }

        [HideFromJava]
        public System.Type[] groups
        {
            [HideFromJava]
            get => (System.Type[])getValue("groups");
            [HideFromJava]
            set
            {
                setValue("groups", value);
            }
        }

        [HideFromJava]
        public System.Type[] payload
        {
            [HideFromJava]
            get => (System.Type[])getValue("payload");
            [HideFromJava]
            set
            {
                setValue("payload", value);
            }
        }

        // Builds the instance for the Known annotation type first, then fills it from the supplied
        // definition array; hidden from editor completion.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public KnownAttribute(object[] a) : this()
        {
            base.setDefinition(a);
        }

        public KnownAttribute() : base((java.lang.Class)ClassLiteral< Known>.Value)
        {
        }

        string Known.message() => (string)getValue("message");

        java.lang.Class[] Known.groups() => (java.lang.Class[])getValue("groups");

        java.lang.Class[] Known.payload() => (java.lang.Class[])getValue("payload");
    }
}
