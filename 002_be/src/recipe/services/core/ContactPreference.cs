namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// How a patient wants to be contacted about a reservation. The constant names match
/// be.recipe.api.reservation.ContactPreference, which converts by name.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "contactPreference")]
public sealed class ContactPreference : global::java.lang.Enum {

    public static readonly be.recipe.services.core.ContactPreference NO_PREFERENCE;

    public static readonly be.recipe.services.core.ContactPreference EMAIL_ADDRESS;

    public static readonly be.recipe.services.core.ContactPreference TELEPHONE_NUMBER;

    private static readonly be.recipe.services.core.ContactPreference[] allValues;

    private ContactPreference(string str, int i) : base(str, i) {
    }

    public static ContactPreference[] values() {
        // A copy, so callers cannot change allValues.
        return (ContactPreference[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static ContactPreference valueOf(string name) {
        return (ContactPreference)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.ContactPreference>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static ContactPreference() {
        NO_PREFERENCE = new be.recipe.services.core.ContactPreference("NO_PREFERENCE", 0);
        EMAIL_ADDRESS = new be.recipe.services.core.ContactPreference("EMAIL_ADDRESS", 1);
        TELEPHONE_NUMBER = new be.recipe.services.core.ContactPreference("TELEPHONE_NUMBER", 2);
        allValues = new be.recipe.services.core.ContactPreference[3]
        {
            NO_PREFERENCE,
            EMAIL_ADDRESS,
            TELEPHONE_NUMBER
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        NO_PREFERENCE,
        EMAIL_ADDRESS,
        TELEPHONE_NUMBER
    }
}
