/*
 * Defines seven reservation states as a Java-style enum. Each constant's name is also its XML
 * text, since no XmlEnumValue is given. The static constructor creates the constants in order and
 * then gathers them into allValues. values() and valueOf both read from what it built.
 */
namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Status of a reservation. The constant names match be.recipe.api.reservation.Reservation.Status,
/// which converts by name.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "reservationStatus")]
public sealed class ReservationStatus : global::java.lang.Enum {

    /// <summary>
    /// Ordinal 0 and first in allValues, so it comes first under compareTo, which orders enum
    /// constants by ordinal.
    /// </summary>
    public static readonly be.recipe.services.core.ReservationStatus REQUESTED_WITHOUT_COMMITMENT;

    public static readonly be.recipe.services.core.ReservationStatus REQUESTED;

    public static readonly be.recipe.services.core.ReservationStatus ACCEPTED;

    public static readonly be.recipe.services.core.ReservationStatus REJECTED;

    public static readonly be.recipe.services.core.ReservationStatus CANCELLATION_REQUESTED;

    public static readonly be.recipe.services.core.ReservationStatus CANCELLED;

    public static readonly be.recipe.services.core.ReservationStatus FULFILLED;

    private static readonly be.recipe.services.core.ReservationStatus[] allValues;

    /// <summary>
    /// The name and ordinal are kept by java.lang.Enum, which serves name(), ordinal() and
    /// toString() from them.
    /// </summary>
    private ReservationStatus(string str, int i) : base(str, i) {
    }

    public static ReservationStatus[] values() {
        // A copy, so callers cannot change allValues.
        return (ReservationStatus[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static ReservationStatus valueOf(string name) {
        // Example: valueOf("CANCELLED") returns CANCELLED, ordinal 5. valueOf("cancelled") throws,
        // since the match is case-sensitive, and a null name throws NullPointerException.
        return (ReservationStatus)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.ReservationStatus>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static ReservationStatus() {
        REQUESTED_WITHOUT_COMMITMENT = new be.recipe.services.core.ReservationStatus("REQUESTED_WITHOUT_COMMITMENT", 0);
        REQUESTED = new be.recipe.services.core.ReservationStatus("REQUESTED", 1);
        ACCEPTED = new be.recipe.services.core.ReservationStatus("ACCEPTED", 2);
        REJECTED = new be.recipe.services.core.ReservationStatus("REJECTED", 3);
        CANCELLATION_REQUESTED = new be.recipe.services.core.ReservationStatus("CANCELLATION_REQUESTED", 4);
        CANCELLED = new be.recipe.services.core.ReservationStatus("CANCELLED", 5);
        FULFILLED = new be.recipe.services.core.ReservationStatus("FULFILLED", 6);
        // The array order must equal the ordinals, so values()[i].ordinal() is i. A new constant
        // needs the array size, this list and __Enum updated together.
        allValues = new be.recipe.services.core.ReservationStatus[7]
        {
            REQUESTED_WITHOUT_COMMITMENT,
            REQUESTED,
            ACCEPTED,
            REJECTED,
            CANCELLATION_REQUESTED,
            CANCELLED,
            FULFILLED
        };
    }

    /// <summary>
    /// Mirrors the constants in the same order, so each member's integer value equals the matching
    /// constant's ordinal; for example, FULFILLED is 6 in both.
    /// </summary>
    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        REQUESTED_WITHOUT_COMMITMENT,
        REQUESTED,
        ACCEPTED,
        REJECTED,
        CANCELLATION_REQUESTED,
        CANCELLED,
        FULFILLED
    }
}
