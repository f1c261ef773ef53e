/*
 * Collects reservation list items, each paired with the IntegrationModuleException raised for it
 * or with null, plus a more-results flag and a session byte array. Items are keys of a TreeMap
 * ordered by CreationDateThenRidComparator, which reads creation dates through
 * CreationDateFunction and breaks ties with RIDs, so iteration runs in ascending creation order.
 * exceptionOccurred streams the map's values through NonNullPredicate to report whether any item
 * carries an exception. getItems and the items property expose the same live map, and the flag and
 * session are stored exactly as given.
 */
using be.business.connector.core.exceptions;
using be.recipe.services.core;
using be.recipe.services.executor;
using IKVM.Attributes;
using java8.util;
using java8.util.function;
using java8.util.stream;

namespace be.business.connector.recipe.executor.dto
{
    public class ListReservationsResultWithExceptions : ResponseType
    {
        /// <summary>
        /// The items property reads and writes this same field; being internal, it can also be read
        /// or replaced from elsewhere in the assembly.
        /// </summary>
        [Signature("Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")] internal java.util.Map itemMap;
        protected internal java.lang.Boolean hasMoreResults;
        protected internal byte[] session;

        public ListReservationsResultWithExceptions()
        {
            // The comparator decides key equality as well as order. Items with the same creation
            // instant and the same RID count as one key, so a later addItem replaces that key's
            // exception and keeps the first item.
            itemMap = new java.util.TreeMap(new CreationDateThenRidComparator());
        }

        public virtual void addItem(ListReservationsResultItem item, IntegrationModuleException exception)
        {
            // A null item reaches the comparator and fails in CreationDateFunction when
            // getCreationDate is called on it.
            itemMap.put(item, exception);
        }

        public virtual void setHasMoreResults(java.lang.Boolean value)
        {
            hasMoreResults = value;
        }

        public virtual void setSession(byte[] value)
        {
            session = value;
        }

        [Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/ListReservationsResultItem;Ljava/util/Calendar;>;")]
        private static Function byCreationDate()
        {
            // Builds a new extractor on each call; each comparator instance calls it once, when
            // its field is initialised.
            return new CreationDateFunction();
        }

        [Signature("()Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        private static Predicate nonNull()
        {
            return new NonNullPredicate();
        }

        public virtual bool exceptionOccurred()
        {
            // Example: items A→null and B→null give false, and adding C with a non-null exception
            // makes it true. An empty map gives false.
            return StreamSupport.stream(itemMap.values()).anyMatch(nonNull());
        }

        [Signature("()Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        public virtual java.util.Map getItems()
        {
            // Returns the live map, which is the same object the items property exposes.
            return itemMap;
        }

        public virtual java.lang.Boolean isHasMoreResults()
        {
            return hasMoreResults;
        }

        public virtual byte[] getSession()
        {
            return session;
        }

        public virtual java.lang.Boolean getHasMoreResults()
        {
            return hasMoreResults;
        }

        [Modifiers(Modifiers.Protected | Modifiers.Final)]
        protected internal java.util.Map items
        {
            // Same map object as getItems; the private setter is the only path, besides writing
            // itemMap directly, that swaps it.
            [HideFromJava]
            get => itemMap;

            [HideFromJava]
            private set => itemMap = value;
        }

        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/executor/ListReservationsResultItem;Ljava/util/Calendar;>;"),
         EnclosingMethod(null, "byCreationDate", "()Ljava8.util.function.Function;")]
        internal sealed class CreationDateFunction : java.lang.Object, Function
        {
            /// <summary>
            /// Calendar comparison uses the instant, so equal times in different zones count as the
            /// same instant.
            /// </summary>
            [LineNumberTable(26)]
            public java.util.Calendar apply(ListReservationsResultItem it)
            {
                return it.getCreationDate();
            }

            [LineNumberTable(23)]
            internal CreationDateFunction()
            {
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(23)]
            public object apply(object obj)
            {
                // Untyped overload reached through the Function interface; it casts and forwards,
                // so any other key type throws InvalidCastException.
                return apply((ListReservationsResultItem)obj);
            }
        }

        /// <summary>
        /// Orders by creation date, a missing date first, and reservations created at the same
        /// instant by RID, so that none replaces another.
        /// </summary>
        [Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
        internal sealed class CreationDateThenRidComparator : java.lang.Object, java.util.Comparator
        {
            /// <summary>
            /// One extractor per comparator, reused for every compare call.
            /// </summary>
            private readonly Function creationDate = byCreationDate();

            public int compare(object a, object b)
            {
                // Both dates are read before any null check, so both items must themselves be
                // non-null.
                java.util.Calendar first = (java.util.Calendar)creationDate.apply(a), second = (java.util.Calendar)creationDate.apply(b);
                // Trace: a without a date and b with one gives -1; both without a date give 0 and
                // fall through to the RID; when both have dates, Calendar.compareTo decides.
                int order = first == null ? (second == null ? 0 : -1) : second == null ? 1 : first.compareTo(second);
                // CompareOrdinal compares UTF-16 code units and puts a null RID before any other.
                // At the same instant "R10" sorts before "R2" because '1' is below '2', and equal
                // RIDs return 0.
                return order != 0 ? order : string.CompareOrdinal(((ListReservationsResultItem)a).getRid(), ((ListReservationsResultItem)b).getRid());
            }
        }

        [EnclosingMethod(null, "nonNull", "()Ljava8.util.function.Predicate;"),
         Signature("Ljava/lang/Object;Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        internal sealed class NonNullPredicate : java.lang.Object, Predicate
        {
            [LineNumberTable(39)]
            internal NonNullPredicate()
            {
            }

            [LineNumberTable(42)]
            public bool test(IntegrationModuleException e)
            {
                // A null value means the item was added without an exception.
                return Objects.nonNull(e);
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(39)]
            public bool test(object obj)
            {
                // Untyped overload used through the Predicate interface; it casts and forwards to
                // the typed test.
                return test((IntegrationModuleException)obj);
            }
        }
    }
}
