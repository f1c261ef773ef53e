namespace be.recipe.services.core;

using System;
using IKVM.Runtime;
using global::javax.xml.bind.annotation;


/// <summary>
/// <p>Java-Klasse für sortOrder.
/// 
/// <p>Das folgende Schemafragment gibt den erwarteten Content an, der in dieser Klasse enthalten ist.
/// <pre>
/// &lt;simpleType name="sortOrder"&gt;
///   &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string"&gt;
///     &lt;enumeration value="ascending"/&gt;
///     &lt;enumeration value="descending"/&gt;
///   &lt;/restriction&gt;
/// &lt;/simpleType&gt;
/// </pre>
/// 
/// </summary>
[Serializable]
[XmlEnum]
[XmlType(name = "sortOrder")]
public sealed class SortOrder : global::java.lang.Enum {
    
    /// <summary>
    /// The XML text is lowercase, for example "ascending", while the constant name is "ASCENDING".
    /// valueOf expects the constant name and fromValue expects the XML text.
    /// </summary>
    [XmlEnumValue("ascending")]
    internal static be.recipe.services.core.SortOrder ascending;

    [XmlEnumValue("descending")]
    internal static be.recipe.services.core.SortOrder descending;

    private string enumValue;

    private static be.recipe.services.core.SortOrder[] allValues;

    public static SortOrder[] values() {
        // Returns a copy, so callers cannot replace or reorder the entries of allValues.
        return (SortOrder[])allValues.Clone();
    }

    private SortOrder(string str, int i, string v) : base(str, i) {
        this.enumValue = v;
    }

    /// <summary>
    /// Matches the constant name, for example "ASCENDING". An unknown name throws
    /// IllegalArgumentException.
    /// </summary>
    public static SortOrder valueOf(string name) {
        return (SortOrder)global::java.lang.Enum.valueOf(ClassLiteral<be.recipe.services.core.SortOrder>.Value, name);
    }

    /// <summary>
    /// Gibt den zugeordneten Java-Wert des Enums zurück.
    /// 
    /// </summary>
    /// <returns>
    ///     java value
    /// </returns>
    public string value() {
        return enumValue;
    }

    /// <summary>
    /// Erstellt ein Enum aus dem gegebenen Java-Object
    /// 
    /// </summary>
    /// <returns>
    ///     Enum Object
    /// </returns>
    /// <exception cref="java.lang.IllegalArgumentException">Ist geworfen worden, wenn keine korrespondierender Enum-Wert gefunden werden konnte
    ///     </exception>
    public static SortOrder fromValue(string v) {
        // Compares against the XML text, case-sensitively. A null value, or text such as
        // "Ascending", matches nothing and falls through to the throw.
        be.recipe.services.core.SortOrder[] values = be.recipe.services.core.SortOrder.values();
        int length = values.Length;
        for (int i = 0; i < length; i++) {
            be.recipe.services.core.SortOrder e = values[i];
            if (e.enumValue.Equals(v)) {
                return e;
            }
        }
        throw new global::java.lang.IllegalArgumentException(v);
    }

    /// <summary>
    /// Ordinals 0 and 1 follow construction order. allValues can only be filled after both
    /// constants exist.
    /// </summary>
    static SortOrder() {
        ascending = new be.recipe.services.core.SortOrder("ASCENDING", 0, "ascending");
        descending = new be.recipe.services.core.SortOrder("DESCENDING", 1, "descending");
        allValues = new be.recipe.services.core.SortOrder[2]
        {
            ascending,
            descending
        };
    }

    public static SortOrder ASCENDING {
        get {
            return ascending;
        }
    }

    public static SortOrder DESCENDING {
        get {
            return descending;
        }
    }

}
