namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Whose access a putVision call sets: the executors' (the default when no target is sent)
/// or the other prescribers'.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "visionType")]
public sealed class VisionType : global::java.lang.Enum {

    public static readonly be.recipe.services.core.VisionType EXECUTORS;

    public static readonly be.recipe.services.core.VisionType PRESCRIBERS;

    private static readonly be.recipe.services.core.VisionType[] allValues;

    private VisionType(string str, int i) : base(str, i) {
    }

    public static VisionType[] values() {
        // A copy, so callers cannot change allValues.
        return (VisionType[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static VisionType valueOf(string name) {
        return (VisionType)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.VisionType>.Value, name);
    }

    /// <summary>
    /// Ordinals follow construction order; allValues is filled after every constant exists.
    /// </summary>
    static VisionType() {
        EXECUTORS = new be.recipe.services.core.VisionType("EXECUTORS", 0);
        PRESCRIBERS = new be.recipe.services.core.VisionType("PRESCRIBERS", 1);
        allValues = new be.recipe.services.core.VisionType[2]
        {
            EXECUTORS,
            PRESCRIBERS
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        EXECUTORS,
        PRESCRIBERS
    }
}
