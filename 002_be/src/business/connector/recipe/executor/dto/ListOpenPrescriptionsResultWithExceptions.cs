/*
 * Collects open prescriptions fetched for an executor, each paired with the
 * IntegrationModuleException raised for it or with null, together with a more-results flag and a
 * session byte array. The map is sorted by RID through RidFunction, so iterating getPrescriptions
 * goes in RID order. exceptionOccurred streams the map's values through NonNullPredicate to report
 * whether any entry carries an exception. Callers fill the object through addPrescription and the
 * setters and read it back through the getters; neither the map nor the session array is copied
 * anywhere here.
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
    public class ListOpenPrescriptionsResultWithExceptions : ResponseType
    {
        /// <summary>
        /// Key order comes from the TreeMap comparator, not from insertion order; a null value
        /// means that prescription has no exception.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        private readonly java.util.Map prescriptions;
        private java.lang.Boolean hasMoreResults;
        private byte[] session;

        public ListOpenPrescriptionsResultWithExceptions()
        {
            // Keys sort by the natural string order of their RIDs. Two prescriptions with equal
            // RIDs count as the same key, so a second put keeps the first object and only replaces
            // its exception.
            prescriptions = new java.util.TreeMap(Comparators.comparing(toRID()));
        }

        public virtual void addPrescription(GetOpenPrescriptionForExecutor prescription,
            IntegrationModuleException exception)
        {
            // At most one entry per RID remains, because a matching RID overwrites the exception
            // stored for the existing key.
            prescriptions.put(prescription, exception);
        }

        public virtual void setHasMoreResults(java.lang.Boolean value)
        {
            hasMoreResults = value;
        }

        public virtual void setSession(byte[] value)
        {
            session = value;
        }

        [Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Ljava/lang/String;>;")]
        private static Function toRID()
        {
            return new RidFunction();
        }

        [Signature("()Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        private static Predicate nonNull()
        {
            return new NonNullPredicate();
        }

        public virtual bool exceptionOccurred()
        {
            // Returns true as soon as one value is non-null. An empty map, or one whose values are
            // all null, gives false; for example, entries R1→null and R2→e give true.
            return StreamSupport.stream(prescriptions.values()).anyMatch(nonNull());
        }

        public virtual java.lang.Boolean isHasMoreResults()
        {
            // Returns the same field as getHasMoreResults, which stays null until
            // setHasMoreResults is called.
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

        [Signature("()Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        public virtual java.util.Map getPrescriptions()
        {
            // Returns the live map, so changes a caller makes alter this result and what
            // exceptionOccurred reports.
            return prescriptions;
        }

        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Ljava/lang/String;>;"),
         EnclosingMethod(null, "toRID", "()Ljava8.util.function.Function;")]
        internal sealed class RidFunction : java.lang.Object, Function
        {
            [LineNumberTable(21)]
            internal RidFunction()
            {
            }

            [LineNumberTable(24)]
            public string apply(GetOpenPrescriptionForExecutor it)
            {
                // This key extractor runs on every comparison, so a null prescription passed to
                // addPrescription throws here.
                return it.getRid();
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(21)]
            public object apply(object obj)
            {
                // Untyped overload reached through the Function interface; it casts and forwards,
                // so a key of any other type throws InvalidCastException.
                return apply((GetOpenPrescriptionForExecutor)obj);
            }
        }

        [Signature("Ljava/lang/Object;Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;"),
         EnclosingMethod(null, "nonNull", "()Ljava8.util.function.Predicate;")]
        internal sealed class NonNullPredicate : java.lang.Object, Predicate
        {
            [LineNumberTable(37)]
            internal NonNullPredicate()
            {
            }

            [LineNumberTable(40)]
            public bool test(IntegrationModuleException it)
            {
                // A null value counts as no exception for that prescription.
                return Objects.nonNull(it);
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), LineNumberTable(37)]
            public bool test(object obj)
            {
                // Untyped overload used through the Predicate interface; it casts and forwards to
                // the typed test.
                return test((IntegrationModuleException)obj);
            }
        }
    }
}
