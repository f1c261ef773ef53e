/*
 * Defines two enumeration constants in the shape of a Java enum: kgss with ordinal 0 and
 * prescription with ordinal 1.
 */
using IKVM.Runtime;

namespace be.business.connector.core.utils
{
    public sealed class PersistentCacheType : java.lang.Enum
    {
        public static readonly PersistentCacheType kgss = new PersistentCacheType("kgss", 0);
        public static readonly PersistentCacheType prescription = new PersistentCacheType("prescription", 1);

        private static readonly PersistentCacheType[] allValues = { kgss, prescription };

        private PersistentCacheType(string name, int ordinal) : base(name, ordinal)
        {
        }

        public static PersistentCacheType[] values()
        {
            // Returns a copy, so callers cannot reorder or overwrite the shared array.
            return (PersistentCacheType[])allValues.Clone();
        }

        public static PersistentCacheType valueOf(string name)
        {
            // The name must match a constant exactly; otherwise Enum.valueOf throws
            // IllegalArgumentException.
            return (PersistentCacheType)java.lang.Enum.valueOf(ClassLiteral<PersistentCacheType>.Value, name);
        }
    }
}
