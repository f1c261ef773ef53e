namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;

/// <summary>
/// Language of a localised message. value() is the text compared against the user locale,
/// case-insensitively.
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "LangageType")]
public sealed class LangageType : global::java.lang.Enum {

    [XmlEnumValue("EN")]
    public static readonly be.recipe.services.core.LangageType EN;

    [XmlEnumValue("FR")]
    public static readonly be.recipe.services.core.LangageType FR;

    [XmlEnumValue("NL")]
    public static readonly be.recipe.services.core.LangageType NL;

    private readonly string enumValue;

    private static readonly be.recipe.services.core.LangageType[] allValues;

    private LangageType(string str, int i, string v) : base(str, i) {
        this.enumValue = v;
    }

    public static LangageType[] values() {
        // A copy, so callers cannot change allValues.
        return (LangageType[])allValues.Clone();
    }

    /// <summary>
    /// Matches the constant name; an unknown name throws IllegalArgumentException.
    /// </summary>
    public static LangageType valueOf(string name) {
        return (LangageType)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.LangageType>.Value, name);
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
    static LangageType() {
        EN = new be.recipe.services.core.LangageType("EN", 0, "EN");
        FR = new be.recipe.services.core.LangageType("FR", 1, "FR");
        NL = new be.recipe.services.core.LangageType("NL", 2, "NL");
        allValues = new be.recipe.services.core.LangageType[3]
        {
            EN,
            FR,
            NL
        };
    }

    [Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum {
        EN,
        FR,
        NL
    }
}
