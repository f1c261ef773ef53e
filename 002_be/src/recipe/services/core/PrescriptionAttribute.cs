namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Attributes a prescription list can be sorted on.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "prescriptionAttribute")]
public sealed class PrescriptionAttribute : global::java.lang.Enum {

    public static readonly be.recipe.services.core.PrescriptionAttribute CREATION_DATE;

    public static readonly be.recipe.services.core.PrescriptionAttribute EXPIRATION_DATE;

    private static readonly be.recipe.services.core.PrescriptionAttribute[] allValues;

    private PrescriptionAttribute(string str, int i) : base(str, i) {
    }

    public static PrescriptionAttribute[] values() {
        // A copy, so callers cannot change allValues.
        return (PrescriptionAttribute[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static PrescriptionAttribute valueOf(string name) {
        return (PrescriptionAttribute)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.PrescriptionAttribute>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static PrescriptionAttribute() {
        CREATION_DATE = new be.recipe.services.core.PrescriptionAttribute("CREATION_DATE", 0);
        EXPIRATION_DATE = new be.recipe.services.core.PrescriptionAttribute("EXPIRATION_DATE", 1);
        allValues = new be.recipe.services.core.PrescriptionAttribute[2]
        {
            CREATION_DATE,
            EXPIRATION_DATE
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        CREATION_DATE,
        EXPIRATION_DATE
    }
}
