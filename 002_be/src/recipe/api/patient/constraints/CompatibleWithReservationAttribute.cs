/*
 * Carries the CompatibleWithReservation validation constraint as a .NET attribute that also
 * implements the Java annotation interface of the same name. From C# the message, groups and
 * payload values can only be set. They are read back only through the interface methods, which
 * look up the same names in the base class's store.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.validation;

namespace be.recipe.api.patient.constraints
{
    /// <summary>
    /// Allowed on types and delegates but not on fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    [InnerClass("be.recipe.api.patient.constraints.$ProxyCompatibleWithReservation", Modifiers.Final)]
    [ImplementsAttribute(new string[] { "be.recipe.api.patient.constraints.CompatibleWithReservation" })]
    public sealed class CompatibleWithReservationAttribute : ikvm.@internal.AnnotationAttributeBase, CompatibleWithReservation
    {
        [HideFromJava]
        public string message
        {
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
            set
            {
                setValue("groups", value);
            }
        }

        [HideFromJava]
        public System.Type[] payload
        {
            [HideFromJava]
            set
            {
                setValue("payload", value);
            }
        }

        // Chains to the parameterless constructor so the base is bound to the
        // CompatibleWithReservation annotation type before setDefinition loads the values from the
        // array.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CompatibleWithReservationAttribute(object[] a) : this()
        {
            base.setDefinition(a);
        }

        public CompatibleWithReservationAttribute() : base((java.lang.Class)ClassLiteral<CompatibleWithReservation>.Value)
        {
        }

        string CompatibleWithReservation.message() => (string)getValue("message");

        java.lang.Class[] CompatibleWithReservation.groups() => (java.lang.Class[])getValue("groups");

        java.lang.Class[] CompatibleWithReservation.payload() => (java.lang.Class[])getValue("payload");
    }
}
