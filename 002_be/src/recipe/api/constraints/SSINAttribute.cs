/*
 * Same layout as PrescriberAllowedAttribute, for the SSIN annotation. Values live in
 * AnnotationAttributeBase under the names "message", "groups" and "payload". The explicit SSIN
 * methods return them as Java types, and the HideFromJava properties expose them to .NET code and
 * write them back through setValue.
 */
using System;
using System.ComponentModel;

namespace be.recipe.api.constraints;

/// <summary>
/// Valid targets exclude methods, properties and parameters, so the compiler rejects it there.
/// </summary>
[System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
[IKVM.Attributes.InnerClass("be.recipe.api.constraints.$ProxySSIN", IKVM.Attributes.Modifiers.Final)]
[IKVM.Attributes.Implements(["be.recipe.api.constraints.SSIN"])]
[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
public sealed class SSINAttribute : ikvm.@internal.AnnotationAttributeBase, SSIN
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public SSINAttribute(object[] a) : this()
    {
        base.setDefinition(a);
    }

    public SSINAttribute() : base(IKVM.Runtime.ClassLiteral<SSIN>.Value)
    {
    }

    /// <summary>
    /// A stored entry that is neither null nor a string makes this cast throw InvalidCastException.
    /// </summary>
    string SSIN.message() => (string)getValue("message");

    [IKVM.Attributes.HideFromJava]
    public string message { [IKVM.Attributes.HideFromJava] get => ((SSIN)this).message(); [IKVM.Attributes.HideFromJava] set => setValue("message", value); }

    java.lang.Class[] SSIN.groups() => (java.lang.Class[])getValue("groups");

    /// <summary>
    /// Array.ConvertAll maps each java.lang.Class to its System.Type, and any other stored value
    /// makes the getter return null.
    /// </summary>
    [IKVM.Attributes.HideFromJava]
    public Type[] groups { [IKVM.Attributes.HideFromJava] get => getValue("groups") is java.lang.Class[] classes ? Array.ConvertAll(classes, ikvm.runtime.Util.getInstanceTypeFromClass) : null; [IKVM.Attributes.HideFromJava] set => setValue("groups", value); }

    java.lang.Class[] SSIN.payload() => (java.lang.Class[])getValue("payload");

    /// <summary>
    /// The setter stores the given Type array as is under "payload", while the getter expects a
    /// Class array.
    /// </summary>
    [IKVM.Attributes.HideFromJava]
    public Type[] payload { [IKVM.Attributes.HideFromJava] get => getValue("payload") is java.lang.Class[] classes ? Array.ConvertAll(classes, ikvm.runtime.Util.getInstanceTypeFromClass) : null; [IKVM.Attributes.HideFromJava] set => setValue("payload", value); }
}
