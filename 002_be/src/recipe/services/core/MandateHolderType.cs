namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Kind of mandate under which an executor acts for a patient. The constant names match
/// be.recipe.api.mandate.Mandate.Type, which converts by name.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "mandateHolderType")]
public sealed class MandateHolderType : global::java.lang.Enum {

    public static readonly be.recipe.services.core.MandateHolderType GMH;

    public static readonly be.recipe.services.core.MandateHolderType RMH;

    public static readonly be.recipe.services.core.MandateHolderType PMH;

    private static readonly be.recipe.services.core.MandateHolderType[] allValues;

    private MandateHolderType(string str, int i) : base(str, i) {
    }

    public static MandateHolderType[] values() {
        // A copy, so callers cannot change allValues.
        return (MandateHolderType[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static MandateHolderType valueOf(string name) {
        return (MandateHolderType)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.MandateHolderType>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static MandateHolderType() {
        GMH = new be.recipe.services.core.MandateHolderType("GMH", 0);
        RMH = new be.recipe.services.core.MandateHolderType("RMH", 1);
        PMH = new be.recipe.services.core.MandateHolderType("PMH", 2);
        allValues = new be.recipe.services.core.MandateHolderType[3]
        {
            GMH,
            RMH,
            PMH
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        GMH,
        RMH,
        PMH
    }
}
