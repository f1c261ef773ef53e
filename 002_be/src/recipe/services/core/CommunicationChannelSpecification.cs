namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Channel through which an executor wants to be contacted. The constant names match
/// be.recipe.api.ExecutorProfile.CommunicationChannelSpecification.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "communicationChannelSpecification")]
public sealed class CommunicationChannelSpecification : global::java.lang.Enum {

    public static readonly be.recipe.services.core.CommunicationChannelSpecification ANY;

    public static readonly be.recipe.services.core.CommunicationChannelSpecification PHONE_NUMBER;

    public static readonly be.recipe.services.core.CommunicationChannelSpecification EMAIL;

    private static readonly be.recipe.services.core.CommunicationChannelSpecification[] allValues;

    private CommunicationChannelSpecification(string str, int i) : base(str, i) {
    }

    public static CommunicationChannelSpecification[] values() {
        // A copy, so callers cannot change allValues.
        return (CommunicationChannelSpecification[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static CommunicationChannelSpecification valueOf(string name) {
        return (CommunicationChannelSpecification)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.CommunicationChannelSpecification>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static CommunicationChannelSpecification() {
        ANY = new be.recipe.services.core.CommunicationChannelSpecification("ANY", 0);
        PHONE_NUMBER = new be.recipe.services.core.CommunicationChannelSpecification("PHONE_NUMBER", 1);
        EMAIL = new be.recipe.services.core.CommunicationChannelSpecification("EMAIL", 2);
        allValues = new be.recipe.services.core.CommunicationChannelSpecification[3]
        {
            ANY,
            PHONE_NUMBER,
            EMAIL
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        ANY,
        PHONE_NUMBER,
        EMAIL
    }
}
