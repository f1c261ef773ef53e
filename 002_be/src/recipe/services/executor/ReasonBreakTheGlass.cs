/*
 * Defines a closed set of three reasons as a Java-style enum whose constants bind to XML strings
 * spelled exactly like their names. The static constructor builds each constant once with its name
 * and an ordinal from 0 to 2 and records them in allValues in ordinal order. The properties,
 * values, valueOf and fromValue all hand out these same instances, so reference comparison between
 * them works. value and fromValue convert in both directions through the constant name.
 */
namespace be.recipe.services.executor
{
    using System;


    /// <summary>
    ///     <p>Java class for reasonBreakTheGlass.
    ///     
    ///     <p>The following schema fragment specifies the expected content contained within this class.
    ///     <p>
    ///     <pre>
    /// &lt;simpleType name="reasonBreakTheGlass">
    ///   &lt;restriction base="{http://www.w3.org/2001/XMLSchema}string">
    ///     &lt;enumeration value="UNABLE_TO_CHECK_THERAPEUTIC_RELATION"/>
    ///     &lt;enumeration value="UNABLE_TO_CREATE_THERAPEUTIC_RELATION"/>
    ///     &lt;enumeration value="OTHER_REASON"/>
    ///   &lt;/restriction>
    /// &lt;/simpleType>
    ///     </pre>
    ///     
    /// </summary>
    [Serializable]
    [javax.xml.bind.annotation.XmlEnumAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlEnum;" })]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "reasonBreakTheGlass" })]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lbe/recipe/services/executor/ReasonBreakTheGlass;>;")]
    public sealed class ReasonBreakTheGlass : java.lang.Enum
    {
        internal static ReasonBreakTheGlass unableToCheckTherapeuticRelation;
        internal static ReasonBreakTheGlass unableToCreateTherapeuticRelation;
        internal static ReasonBreakTheGlass otherReason;
        private static ReasonBreakTheGlass[] allValues;

        static ReasonBreakTheGlass()
        {
            unableToCheckTherapeuticRelation = new ReasonBreakTheGlass("UNABLE_TO_CHECK_THERAPEUTIC_RELATION", 0);
            unableToCreateTherapeuticRelation = new ReasonBreakTheGlass("UNABLE_TO_CREATE_THERAPEUTIC_RELATION", 1);
            otherReason = new ReasonBreakTheGlass("OTHER_REASON", 2);
            // Must come after the three assignments, because the array initializer copies the
            // current field values; moving it earlier would store nulls.
            allValues = new ReasonBreakTheGlass[] { unableToCheckTherapeuticRelation, unableToCreateTherapeuticRelation, otherReason };
        }

        private ReasonBreakTheGlass(string name, int ordinal) : base(name, ordinal)
        {
        }

        public static ReasonBreakTheGlass UNABLE_TO_CHECK_THERAPEUTIC_RELATION
        {
            get { return unableToCheckTherapeuticRelation; }
        }

        public static ReasonBreakTheGlass UNABLE_TO_CREATE_THERAPEUTIC_RELATION
        {
            get { return unableToCreateTherapeuticRelation; }
        }

        public static ReasonBreakTheGlass OTHER_REASON
        {
            get { return otherReason; }
        }

        public static ReasonBreakTheGlass valueOf(string name)
        {
            // Matches the exact constant name through the Java enum lookup, so OTHER_REASON yields
            // otherReason; an unknown name raises an exception instead of returning null.
            return (ReasonBreakTheGlass)java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<ReasonBreakTheGlass>.Value, name);
        }

        public static ReasonBreakTheGlass[] values()
        {
            // Returns a copy so callers cannot replace or reorder the entries in allValues.
            return (ReasonBreakTheGlass[])allValues.Clone();
        }

        public string value()
        {
            return this.name();
        }

        // For UNABLE_TO_CREATE_THERAPEUTIC_RELATION this returns the constant with ordinal 1, and
        // value() on it gives the same string back.
        public static ReasonBreakTheGlass fromValue(string v)
        {
            return valueOf(v);
        }

        // Lists the constants in the same order, so its integer values 0, 1 and 2 match the
        // ordinals.
        [Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {
            UNABLE_TO_CHECK_THERAPEUTIC_RELATION,
            UNABLE_TO_CREATE_THERAPEUTIC_RELATION,
            OTHER_REASON
        }
    }
}
