namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Whether an executor accepts reservations. valueOf takes the upper-case name, while value()
/// gives the lower-case text the API enum is named by.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "reservationFeature")]
public sealed class ReservationFeature : global::java.lang.Enum {

    [XmlEnumValue("disabled")]
    public static readonly be.recipe.services.core.ReservationFeature DISABLED;

    [XmlEnumValue("enabled")]
    public static readonly be.recipe.services.core.ReservationFeature ENABLED;

    private readonly string enumValue;

    private static readonly be.recipe.services.core.ReservationFeature[] allValues;

    private ReservationFeature(string str, int i, string v) : base(str, i) {
        this.enumValue = v;
    }

    public static ReservationFeature[] values() {
        // A copy, so callers cannot change allValues.
        return (ReservationFeature[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static ReservationFeature valueOf(string name) {
        return (ReservationFeature)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.ReservationFeature>.Value, name);
    }

    /// <summary>
    /// The XML text of the constant.
    /// </summary>
    public string value() {
        return this.enumValue;
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static ReservationFeature() {
        DISABLED = new be.recipe.services.core.ReservationFeature("DISABLED", 0, "disabled");
        ENABLED = new be.recipe.services.core.ReservationFeature("ENABLED", 1, "enabled");
        allValues = new be.recipe.services.core.ReservationFeature[2]
        {
            DISABLED,
            ENABLED
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        DISABLED,
        ENABLED
    }
}
