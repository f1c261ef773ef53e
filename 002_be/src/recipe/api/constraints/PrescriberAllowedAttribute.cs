/*
 * C# attribute view of the PrescriberAllowed annotation, built on AnnotationAttributeBase, which
 * stores element values by name. Each element (message, groups, payload) can be reached two ways.
 * One is the explicit PrescriberAllowed method, which casts the stored value to its Java type. The
 * other is a .NET property whose getter reads the same entry and whose setter writes it with
 * setValue.
 */
using System;
using ikvm.@internal;

namespace be.recipe.api.constraints;

/// <summary>
/// Allowed on classes, structs, enums, fields, interfaces and delegates only, so placing it on a
/// method, property or parameter fails to compile.
/// </summary>
[System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct
    | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
[IKVM.Attributes.Implements(["be.recipe.api.constraints.PrescriberAllowed"])]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
[IKVM.Attributes.InnerClass("be.recipe.api.constraints.$ProxyPrescriberAllowed", IKVM.Attributes.Modifiers.Final)]
public sealed class PrescriberAllowedAttribute : AnnotationAttributeBase, PrescriberAllowed
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public PrescriberAllowedAttribute(object[] a) : this()
    {
        setDefinition(a);
    }

    public PrescriberAllowedAttribute() : base(IKVM.Runtime.ClassLiteral<PrescriberAllowed>.Value)
    {
    }

    /// <summary>
    /// The cast throws InvalidCastException if the stored entry is neither null nor a string.
    /// </summary>
    string PrescriberAllowed.message() => (string)getValue("message");

    [IKVM.Attributes.HideFromJava]
    public string message { [IKVM.Attributes.HideFromJava] get => ((PrescriberAllowed)this).message(); [IKVM.Attributes.HideFromJava] set => setValue("message", value); }

    java.lang.Class[] PrescriberAllowed.groups() => (java.lang.Class[])getValue("groups");

    /// <summary>
    /// Converts each stored java.lang.Class to a System.Type, and yields null when the stored value
    /// is not a Class array.
    /// </summary>
    [IKVM.Attributes.HideFromJava]
    public Type[] groups { [IKVM.Attributes.HideFromJava] get => getValue("groups") is java.lang.Class[] classes ? Array.ConvertAll(classes, ikvm.runtime.Util.getInstanceTypeFromClass) : null; [IKVM.Attributes.HideFromJava] set => setValue("groups", value); }

    java.lang.Class[] PrescriberAllowed.payload() => (java.lang.Class[])getValue("payload");

    [IKVM.Attributes.HideFromJava]
    public Type[] payload { [IKVM.Attributes.HideFromJava] get => getValue("payload") is java.lang.Class[] classes ? Array.ConvertAll(classes, ikvm.runtime.Util.getInstanceTypeFromClass) : null; [IKVM.Attributes.HideFromJava] set => setValue("payload", value); }
}
