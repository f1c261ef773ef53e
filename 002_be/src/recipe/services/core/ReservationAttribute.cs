namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Attributes a reservation list can be sorted on.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "reservationAttribute")]
public sealed class ReservationAttribute : global::java.lang.Enum {

    public static readonly be.recipe.services.core.ReservationAttribute MODIFICATION_DATE;

    private static readonly be.recipe.services.core.ReservationAttribute[] allValues;

    private ReservationAttribute(string str, int i) : base(str, i) {
    }

    public static ReservationAttribute[] values() {
        // A copy, so callers cannot change allValues.
        return (ReservationAttribute[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static ReservationAttribute valueOf(string name) {
        return (ReservationAttribute)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.ReservationAttribute>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static ReservationAttribute() {
        MODIFICATION_DATE = new be.recipe.services.core.ReservationAttribute("MODIFICATION_DATE", 0);
        allValues = new be.recipe.services.core.ReservationAttribute[1]
        {
            MODIFICATION_DATE
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        MODIFICATION_DATE
    }
}
