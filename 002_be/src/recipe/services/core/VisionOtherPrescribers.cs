/*
 * Models the VisionOtherPrescribers XML enumeration as a Java-style enum with three constants,
 * each pairing a constant name and ordinal with its schema string. The static constructor creates
 * the constants and fills allValues, which values() and fromValue both read.
 */
namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;


[Serializable]
[XmlType(name = "VisionOtherPrescribers")]
[XmlEnum]
public sealed class VisionOtherPrescribers : global::java.lang.Enum {
    
    [XmlEnumValue("open")]
    internal static be.recipe.services.core.VisionOtherPrescribers open;

    [XmlEnumValue("locked")]
    internal static be.recipe.services.core.VisionOtherPrescribers locked;

    [XmlEnumValue("gmd_prescriber")]
    internal static be.recipe.services.core.VisionOtherPrescribers gmdPrescriber;

    /// <summary>
    /// Holds the schema string written to XML, such as "gmd_prescriber", as distinct from the
    /// constant name passed to the base class.
    /// </summary>
    private string enumValue;

    private static be.recipe.services.core.VisionOtherPrescribers[] allValues;

    /// <summary>
    /// Looks up by constant name, so "GMD_PRESCRIBER" succeeds here while "gmd_prescriber" does
    /// not.
    /// </summary>
    public static VisionOtherPrescribers valueOf(string name) {
        return (VisionOtherPrescribers)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.VisionOtherPrescribers>.Value, name);
    }

    /// <summary>
    /// Returns a clone so callers cannot replace or reorder entries in the shared array.
    /// </summary>
    public static VisionOtherPrescribers[] values() {
        return (VisionOtherPrescribers[])allValues.Clone();
    }

    private VisionOtherPrescribers(string str, int i, string v) : base(str, i) {
        this.enumValue = v;
    }

    /// <summary>
    /// Compares schema strings in ordinal order, so "locked" returns LOCKED while "LOCKED" throws;
    /// a null v matches nothing and also throws.
    /// </summary>
    public static be.recipe.services.core.VisionOtherPrescribers fromValue(string v) {
        be.recipe.services.core.VisionOtherPrescribers[] values = be.recipe.services.core.VisionOtherPrescribers.values();
        int length = values.Length;
        for (int i = 0; i < length; i++) {
            be.recipe.services.core.VisionOtherPrescribers e = values[i];
            if (e.enumValue.Equals(v)) {
                return e;
            }
        }
        throw new global::java.lang.IllegalArgumentException(v);
    }

    public string value()
	{
		return this.enumValue;
	}

    public static VisionOtherPrescribers OPEN
	{
		get
		{
			return be.recipe.services.core.VisionOtherPrescribers.open;
		}
	}

    public static VisionOtherPrescribers LOCKED
	{
		get
		{
			return be.recipe.services.core.VisionOtherPrescribers.locked;
		}
	}

    public static VisionOtherPrescribers GMD_PRESCRIBER
	{
		get
		{
			return be.recipe.services.core.VisionOtherPrescribers.gmdPrescriber;
		}
	}

    static VisionOtherPrescribers()
	{
		be.recipe.services.core.VisionOtherPrescribers.open = new be.recipe.services.core.VisionOtherPrescribers("OPEN", 0, "open");
		be.recipe.services.core.VisionOtherPrescribers.locked = new be.recipe.services.core.VisionOtherPrescribers("LOCKED", 1, "locked");
		be.recipe.services.core.VisionOtherPrescribers.gmdPrescriber = new be.recipe.services.core.VisionOtherPrescribers("GMD_PRESCRIBER", 2, "gmd_prescriber");
		// Array order follows the ordinals 0 to 2, so values() lists the constants in declaration
		// order.
		be.recipe.services.core.VisionOtherPrescribers.allValues = new be.recipe.services.core.VisionOtherPrescribers[3]
		{
			be.recipe.services.core.VisionOtherPrescribers.open,
			be.recipe.services.core.VisionOtherPrescribers.locked,
			be.recipe.services.core.VisionOtherPrescribers.gmdPrescriber
		};
	}
}
