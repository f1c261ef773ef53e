namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Execution status of a prescription as the service reports it. The constant names match
/// be.recipe.api.Prescription.Status, which converts by name in both directions.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "prescriptionStatus")]
public sealed class PrescriptionStatus : global::java.lang.Enum {

    public static readonly be.recipe.services.core.PrescriptionStatus NOT_DELIVERED;

    public static readonly be.recipe.services.core.PrescriptionStatus IN_PROCESS;

    public static readonly be.recipe.services.core.PrescriptionStatus DELIVERED;

    public static readonly be.recipe.services.core.PrescriptionStatus REVOKED;

    public static readonly be.recipe.services.core.PrescriptionStatus EXPIRED;

    public static readonly be.recipe.services.core.PrescriptionStatus ARCHIVED;

    public static readonly be.recipe.services.core.PrescriptionStatus BLOCKED;

    private static readonly be.recipe.services.core.PrescriptionStatus[] allValues;

    private PrescriptionStatus(string str, int i) : base(str, i) {
    }

    public static PrescriptionStatus[] values() {
        // A copy, so callers cannot change allValues.
        return (PrescriptionStatus[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static PrescriptionStatus valueOf(string name) {
        return (PrescriptionStatus)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.PrescriptionStatus>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static PrescriptionStatus() {
        NOT_DELIVERED = new be.recipe.services.core.PrescriptionStatus("NOT_DELIVERED", 0);
        IN_PROCESS = new be.recipe.services.core.PrescriptionStatus("IN_PROCESS", 1);
        DELIVERED = new be.recipe.services.core.PrescriptionStatus("DELIVERED", 2);
        REVOKED = new be.recipe.services.core.PrescriptionStatus("REVOKED", 3);
        EXPIRED = new be.recipe.services.core.PrescriptionStatus("EXPIRED", 4);
        ARCHIVED = new be.recipe.services.core.PrescriptionStatus("ARCHIVED", 5);
        BLOCKED = new be.recipe.services.core.PrescriptionStatus("BLOCKED", 6);
        allValues = new be.recipe.services.core.PrescriptionStatus[7]
        {
            NOT_DELIVERED,
            IN_PROCESS,
            DELIVERED,
            REVOKED,
            EXPIRED,
            ARCHIVED,
            BLOCKED
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        NOT_DELIVERED,
        IN_PROCESS,
        DELIVERED,
        REVOKED,
        EXPIRED,
        ARCHIVED,
        BLOCKED
    }
}
