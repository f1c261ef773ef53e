/*
 * Resolves XML namespace prefixes to URIs and back through one prefix-to-URI map. The no-argument
 * constructor fills that map with three defaults: the empty prefix, "xml" and "xmlns". The array
 * constructor then adds numbered prefixes on top of these defaults. The map constructor replaces
 * the defaults entirely. All lookups read the same map, so entries added through getNsMappings are
 * seen by every lookup afterwards.
 */
using IKVM.Attributes;

namespace be.business.connector.core.utils
{
    public class MapNamespaceContext : java.lang.Object, javax.xml.@namespace.NamespaceContext
    {
        /// <summary>
        /// Prefix-to-URI map; a TreeMap unless the map constructor substitutes the caller's map.
        /// </summary>
        [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        private global::java.util.Map nsMappings;

        [LineNumberTable(new byte[] { 159, 134, 66, 105, 107, 63, 18, 170 })]
        public MapNamespaceContext(params string[] namespaceArray)
            : this()
        {
            // Generated prefixes are one-based: for ("a", "b") this adds ns1 -> a and ns2 -> b,
            // alongside the three defaults.
            int num = 0;
            while (true)
            {
                if (num >= namespaceArray.Length)
                {
                    break;
                }
                getNsMappings().put((object)new global::java.lang.StringBuilder().append("ns").append(global::java.lang.Integer.toString(num + 1)).toString(), (object)namespaceArray[num]);
                num++;
            }
        }

        [LineNumberTable(new byte[] { 159, 137, 162, 105, 108, 119, 119, 121 })]
        public MapNamespaceContext()
        {
            // A TreeMap iterates in ascending key order, so the empty prefix sorts before "ns1"
            // and "xml".
            nsMappings = new global::java.util.TreeMap();
            nsMappings.put((object)"", (object)"http://www.draratro.belvilio.be/standards/kmehr/schema/v1");
            nsMappings.put((object)"xml", (object)"http://www.w3.org/XML/1998/namespace");
            nsMappings.put((object)"xmlns", (object)"http://www.w3.org/2000/xmlns/");
        }

        [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        [LineNumberTable(45)]
        protected internal global::java.util.Map getNsMappings()
        {
            return nsMappings;
        }

        [LineNumberTable(new byte[] { 159, 132, 66, 105, 104 })]
        [Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
        public MapNamespaceContext(global::java.util.Map namespaceMap)
            : this()
        {
            // This overwrites the default map built by this(), so only the caller's entries apply,
            // and later changes to the caller's map show through here.
            nsMappings = namespaceMap;
        }

        [LineNumberTable(new byte[] { 159, 130, 130, 103, 113 })]
        public virtual string getNamespaceURI(string prefix)
        {
            if (prefix == null)
            {
                string text = "prefix must be provided";
                throw new global::java.lang.IllegalArgumentException(text);
            }
            // A prefix with no mapping yields null.
            return (string)nsMappings.get((object)prefix);
        }

        [LineNumberTable(new byte[] { 159, 128, 98, 103, 113, 127, 10, 127, 4, 102 })]
        public virtual string getPrefix(string namespaceURI)
        {
            if (namespaceURI == null)
            {
                string text = "namespaceURI must be provided";
                throw new global::java.lang.IllegalArgumentException(text);
            }
            // Returns the first matching prefix in the map's iteration order; for the default
            // TreeMap, "" wins over "ns1" when both map to the same URI.
            global::java.util.Iterator iterator = nsMappings.entrySet().iterator();
            while (iterator.hasNext())
            {
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
                if (((string)entry.getValue()).Equals((object)namespaceURI))
                {
                    return (string)entry.getKey();
                }
            }
            // No prefix is bound to this URI.
            return null;
        }

        [LineNumberTable(new byte[]
        { 159, 126, 162, 103, 113, 103, 127, 10, 127, 5,
            102 })]
        public virtual global::java.util.Iterator getPrefixes(string namespaceURI)
        {
            if (namespaceURI == null)
            {
                string text = "namespaceURI must be provided";
                throw new global::java.lang.IllegalArgumentException(text);
            }
            // Collects every prefix bound to the URI; when none match, the returned iterator is
            // empty rather than null.
            global::java.util.LinkedList linkedList = new global::java.util.LinkedList();
            global::java.util.Iterator iterator = nsMappings.entrySet().iterator();
            while (iterator.hasNext())
            {
                global::java.util.Map.Entry entry = (global::java.util.Map.Entry)iterator.next();
                if (((string)entry.getValue()).Equals((object)namespaceURI))
                {
                    linkedList.add(entry.getKey());
                }
            }
            return linkedList.iterator();
        }
    }
}
