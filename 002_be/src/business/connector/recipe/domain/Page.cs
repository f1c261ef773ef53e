/*
 * Holds a year and a month as a serializable value that is bound to XML through its fields and
 * constrained by validation annotations to years 2000–2100 and months 1–12. Callers either use the
 * empty constructor and then the setters, or pass both values to the two-argument constructor. The
 * getters and setters read and write the two fields directly. .NET serialization is routed through
 * GetObjectData and the protected constructor, which hand the work to the ikvm internal
 * writeObject and readObject routines.
 */
namespace be.business.connector.recipe.domain {
    [global::System.Serializable]
    [global::IKVM.Attributes.ConstantPool(new object[] {
        (byte)10,
        1L,
        (byte)4, "Ljavax/validation/constraints/Min;", "value",
        2000L,
        (byte)1, "Ljavax/validation/constraints/Max;",
        2100L,
        (byte)3,
        12L})]
    [global::IKVM.Attributes.Implements(new string[] {
        "java.io.Serializable"})]
    [global::javax.xml.bind.annotation.XmlType(new object[] {
        (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "Page"})]
    [global::javax.xml.bind.annotation.XmlAccessorType(new object[] {
        (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] {
            (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/Java, Version=8/11/2/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;", "FIELD"}})]
    [global::javax.xml.bind.annotation.XmlRootElement(new object[] {
        (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http:/services.recipe.be/paging"})]
    public class Page : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable {
        // The fixed version number 1 must stay unchanged, or instances serialized earlier will no
        // longer deserialize.
        private const global::System.Int64 serialVersionUID = (global::System.Int64)1L;

        // The validator accepts years from 2000 through 2100 inclusive, so 1999 or 2101 fails
        // validation, but the field itself will hold any int.
        [global::javax.validation.constraints.Min(new object[] {
            (byte)64, "Ljavax/validation/constraints/Min;", "value", 2000L})]
        [global::javax.validation.constraints.Max(new object[] {
            (byte)64, "Ljavax/validation/constraints/Max;", "value", 2100L})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            (byte)0, (byte)2, (byte)19, (byte)0, (byte)0, (byte)15, (byte)0, (byte)1, 
            (byte)0, (byte)16, (byte)74, (byte)0, (byte)17, (byte)19, (byte)0, (byte)0, 
            (byte)19, (byte)0, (byte)1, (byte)0, (byte)16, (byte)74, (byte)0, (byte)20})]
        private global::System.Int32 year;

        // The validator accepts months from 1 through 12, so 0 or 13 fails. A page built with the
        // empty constructor keeps month at 0 and fails until setMonth is called.
        [global::javax.validation.constraints.Min(new object[] {
            (byte)64, "Ljavax/validation/constraints/Min;", "value", 1L})]
        [global::javax.validation.constraints.Max(new object[] {
            (byte)64, "Ljavax/validation/constraints/Max;", "value", 12L})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            (byte)0, (byte)2, (byte)19, (byte)0, (byte)0, (byte)15, (byte)0, (byte)1, 
            (byte)0, (byte)16, (byte)74, (byte)0, (byte)10, (byte)19, (byte)0, (byte)0, 
            (byte)19, (byte)0, (byte)1, (byte)0, (byte)16, (byte)74, (byte)0, (byte)24})]
        private global::System.Int32 month;

        // XML binding creates the object through this parameterless constructor and then fills the
        // fields, which stay 0 until then.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 134, 130, 105})]
        public Page() {
        }

        // The values are stored without range checks, so Page(2050, 13) constructs normally and
        // only a later validation pass rejects the month.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 132, 66, 105, 104, 104})]
        public Page(global::System.Int32 year, global::System.Int32 month) {
            this.year = year;
            this.month = month;
        }

        [global::IKVM.Attributes.LineNumberTable(51)]
        public virtual global::System.Int32 getYear() {
            return this.year;
        }

        // The setter assigns directly, so the Min and Max limits apply only when a validator
        // inspects the object.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 127, 98, 104})]
        public virtual void setYear(global::System.Int32 year) {
            this.year = year;
        }

        [global::IKVM.Attributes.LineNumberTable(70)]
        public virtual global::System.Int32 getMonth() {
            return this.month;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 122, 66, 104})]
        public virtual void setMonth(global::System.Int32 month) {
            this.month = month;
        }

        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(global::be.business.connector.recipe.domain.Page value) {
            global::java.io.Serializable __result;
            __result.__n419d09ce27d40ccf8a2fb2a7 = value;
            return __result;
        }

        // Field writing is handed to ikvm's Serialization.writeObject, which must stay paired with
        // the readObject call in the deserialization constructor.
        [global::IKVM.Attributes.HideFromJava]
        [global::System.Security.SecurityCritical]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.writeObject(this, info);

        // The explicit interface method forwards to the protected virtual one, so a subclass
        // override of GetObjectData is still used.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.GetObjectData(info, context);
        }

        // During deserialization, readObject restores this instance's state from info.
        [global::IKVM.Attributes.HideFromJava]
        protected Page(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) => global::ikvm.@internal.Serialization.readObject(this, info);
    }
}
