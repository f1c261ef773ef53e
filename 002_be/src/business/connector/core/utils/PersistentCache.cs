/*
 * Keeps byte arrays in memory under string keys, in insertion order, behind a single instance that
 * is created on first use.
 */
using System;
using be.business.connector.core.exceptions;
using IKVM.Runtime;
using java.util;

namespace be.business.connector.core.utils
{
    public class PersistentCache : java.lang.Object
    {
        private static PersistentCache persistenceCache;
        private Map cache;

        public static PersistentCache getInstance()
        {
            if (persistenceCache == null)
            {
                persistenceCache = new PersistentCache();
            }
            return persistenceCache;
        }

        public virtual bool containsKey(String keyId)
        {
            return cache.containsKey(keyId);
        }

        public virtual byte[] get(String keyId)
        {
            org.apache.commons.lang3.Validate.notNull(keyId, "keyId can't be Null", new Object[0]);
            if (cache.containsKey(keyId))
            {
                return (byte[])cache.get(keyId);
            }
            // A miss returns an empty array rather than null, so a missing key and a stored empty
            // value look the same unless containsKey is asked.
            return new byte[0];
        }

        public virtual void put(String key, byte[] value)
        {
            org.apache.commons.lang3.Validate.notNull(key, "key can't be Null", new Object[0]);
            org.apache.commons.lang3.Validate.notNull(value, "value can't be Null", new Object[0]);
            // The first value stored under a key wins; later puts with that key are ignored, so
            // replacing an entry needs clear first.
            if (!cache.containsKey(key))
            {
                cache.put(key, value);
            }
        }

        public virtual void clear()
        {
            cache.clear();
        }

        private PersistentCache()
        {
            this.cache = new LinkedHashMap();
        }

        public static String rewriteKey(String key)
        {
            org.apache.commons.lang3.Validate.notNull(key, "key can't be Null", new Object[0]);
            // Replaces every slash with an underscore: "a/b/c" becomes "a_b_c". A null key fails
            // Validate.notNull with a NullPointerException.
            return key.Replace("/", "_");
        }
    }

}
