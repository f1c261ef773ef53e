/*
 * Decrypts every prescription of an open-prescription list on the calling thread in two timed
 * phases. First it collects the distinct encryption key ids, fetches all of those KGSS keys in one
 * batch call using the pharmacy and KGSS encryption tokens, and logs how long that took. Then a
 * consumer walks the list, looks up each prescription's key, unseals and decompresses the payload
 * in place, and appends the prescription to a new result. That result copies the paging flag and
 * session from the input and is sorted newest first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using be.business.connector.core.exceptions;
using be.business.connector.core.domain;
using be.business.connector.core.draratro.services;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.business.connector.common;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.executor;
using org.apache.commons.collections;
using org.slf4j;

namespace be.business.connector.recipe.utils.executorlistopenprescriptions
{
    public class SingleThreadedExecutorListOpenPrescriptionsUseCase : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger LOG;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ETKHelper etkHelper;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Crypto crypto;

        [Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsResult;)Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;")]
        [LineNumberTable(new byte[] { 159, 123, 130, 135, 113, 102, 145, 104, 125, 144, 104, 159, 5 })]
        private Map retrieveKgssKeys(ListOpenPrescriptionsResult prescriptionList)
        {
            // The time taken by this step alone is logged at debug level, together with how many
            // distinct keys were requested.
            long currentTimeMillis = java.lang.System.currentTimeMillis();
            // Collecting into a set removes repeats, so ten prescriptions that share three key ids
            // lead to a request for three keys.
            Set encryptionKeyIds = (Set)((Collection)prescriptionList.getPrescriptions()).stream().map(EncryptionKeyIdFunction.getInstance()).collect(Collectors.toSet());
            byte[] pharmacyEtkAsBytes = this.getPharmacyEtkAsBytes();
            // All keys are requested in one call to retrieveMultipleKeysWithoutCache. The returned
            // map is keyed by encryption key id, which is what decryptInto uses to look up each
            // key.
            Map map = new OptimizedKgssServiceImpl().retrieveMultipleKeysWithoutCache(encryptionKeyIds, pharmacyEtkAsBytes, ((EncryptionToken)this.etkHelper.getKGSS_ETK().get(0)).getEncoded());
            long currentTimeMillis2 = java.lang.System.currentTimeMillis();
            LOG.debug("Retrieving {} unique kgss keys took {} ms", (object)Integer.valueOf(encryptionKeyIds.size()), (object)Long.valueOf(currentTimeMillis2 - currentTimeMillis));
            return map;
        }

        [Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsResult;Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;)Lbe/recipe/services/executor/ListOpenPrescriptionsResult;")]
        [LineNumberTable(new byte[] { 159, 127, 98, 135, 244, 70, 109, 141, 145 })]
        private ListOpenPrescriptionsResult doDecryptions(ListOpenPrescriptionsResult prescriptionList, Map kgssKeys)
        {
            // A fresh result is filled, so the input list itself is not extended, though decrypt
            // changes its prescription objects in place. forEach below runs decryptInto for each
            // element in list order, and an exception from any element stops the walk so this
            // result is never returned.
            ListOpenPrescriptionsResult finalResult = new ListOpenPrescriptionsResult();
            ((Iterable)prescriptionList.getPrescriptions()).forEach(DecryptIntoResultConsumer.create(this, kgssKeys, finalResult));
            finalResult.setHasMoreResults(prescriptionList.isHasMoreResults());
            finalResult.setSession(prescriptionList.getSession());
            // Sorting by creation date descending puts the newest prescription first, whatever the
            // input order.
            finalResult.getPrescriptions().sort(CreationDateDescendingComparator.getInstance());
            return finalResult;
        }

        [LineNumberTable(new byte[] { 159, 130, 162, 108, 108, 107, 232, 61 })]
        private byte[] getPharmacyEtkAsBytes()
        {
            // Returns the encoded form of the first encryption token found for the current
            // requestor, identified as a NIHII pharmacy.
            return ((EncryptionToken)this.etkHelper.getEtks(KgssIdentifierType.NIHII_PHARMACY, StandaloneRequestorProvider.getRequestorIdInformation()).get(0)).getEncoded();
        }

        [LineNumberTable(new byte[] { 159, 119, 162, 148, 191, 27, 6, 98, 141 })]
        private GetOpenPrescriptionForExecutor decrypt(GetOpenPrescriptionForExecutor prescription, KeyResult kgssKey)
        {
            // Unsealing uses the KGSS key fetched for this prescription's key id, and the unsealed
            // bytes are then passed through decompress before being stored.
            byte[] unsealForUnknown = this.crypto.unsealForUnknown(kgssKey, prescription.getPrescription());
            try
            {
                // The decompressed payload replaces the encrypted one on the same object, which is
                // then returned, so the caller's prescription instance is altered.
                prescription.setPrescription(IOUtils.decompress(unsealForUnknown));
            }
            catch (IOException ioex)
            {
                // Decompression failures reach callers as IntegrationModuleException, the type
                // execute declares.
                throw new IntegrationModuleException(ioex);
            }

            return prescription;
        }

        [LineNumberTable(new byte[] { 159, 126, 66, 115, 106, 112 })]
        [Modifiers(Modifiers.Synthetic | Modifiers.Private)]
        private void decryptInto(Map kgssKeys, ListOpenPrescriptionsResult finalResult, GetOpenPrescriptionForExecutor prescription)
        {
            // The key is looked up by the prescription's encryption key id in the map built by
            // retrieveKgssKeys.
            KeyResult val = (KeyResult)kgssKeys.get((object)prescription.getEncryptionKeyId());
            GetOpenPrescriptionForExecutor getOpenPrescriptionForExecutor = this.decrypt(prescription, val);
            finalResult.getPrescriptions().add((object)getOpenPrescriptionForExecutor);
            return;
        }

        [LineNumberTable(72)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
        private static int compareByCreationDateDescending(GetOpenPrescriptionForExecutor f1, GetOpenPrescriptionForExecutor f2)
        {
            // Comparing f2 against f1 reverses the natural order: when f1 is later, the result is
            // negative and f1 sorts first.
            return f2.getCreationDate().compareTo(f1.getCreationDate());
        }

        [LineNumberTable(new byte[] { 159, 135, 66, 105, 104, 108 })]
        public SingleThreadedExecutorListOpenPrescriptionsUseCase(ETKHelper etkHelper)
            : base()
        {
            this.etkHelper = etkHelper;
            // Created once per use case and reused for every decrypt call.
            this.crypto = new Crypto();
        }

        [LineNumberTable(new byte[] { 159, 134, 130, 119, 163, 103, 105, 103, 152, 103, 107, 104, 121 })]
        [Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        public virtual ListOpenPrescriptionsResult execute(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            // A null input returns null and an empty list returns the same object, which skips the
            // KGSS round trip entirely.
            if (listOpenPrescriptionsResult == null || CollectionUtils.isEmpty((Collection)listOpenPrescriptionsResult.getPrescriptions()))
            {
                return listOpenPrescriptionsResult;
            }
            // The two phases are timed separately and logged at debug level, key retrieval first
            // and then unsealing.
            long currentTimeMillis = java.lang.System.currentTimeMillis();
            Map retrieveKgssKeys = this.retrieveKgssKeys(listOpenPrescriptionsResult);
            long currentTimeMillis2 = java.lang.System.currentTimeMillis();
            LOG.debug("Retrieving KGSS keys took {} ms", (object)Long.valueOf(currentTimeMillis2 - currentTimeMillis));
            long currentTimeMillis3 = java.lang.System.currentTimeMillis();
            // Decryption needs the complete key map, so the keys must be retrieved before this
            // call.
            ListOpenPrescriptionsResult doDecryptions = this.doDecryptions(listOpenPrescriptionsResult, retrieveKgssKeys);
            long currentTimeMillis4 = java.lang.System.currentTimeMillis();
            LOG.debug("Unsealing all prescriptions took {} ms", (object)Long.valueOf(currentTimeMillis4 - currentTimeMillis3));
            return doDecryptions;
        }

        [LineNumberTable(24)]
        static SingleThreadedExecutorListOpenPrescriptionsUseCase()
        {
            LOG = LoggerFactory.getLogger((Class)ClassLiteral<SingleThreadedExecutorListOpenPrescriptionsUseCase>.Value);
        }

        /// <summary>
        /// Binds the use case, the key map and the target result so that forEach can call
        /// decryptInto with each list element.
        /// </summary>
        [SpecialName]
        private sealed class DecryptIntoResultConsumer : Consumer
        {
            private readonly SingleThreadedExecutorListOpenPrescriptionsUseCase useCase;
            private readonly Map kgssKeys;
            private readonly ListOpenPrescriptionsResult finalResult;

            internal DecryptIntoResultConsumer(SingleThreadedExecutorListOpenPrescriptionsUseCase useCase, Map kgssKeys, ListOpenPrescriptionsResult finalResult)
            {
                this.useCase = useCase;
                this.kgssKeys = kgssKeys;
                this.finalResult = finalResult;
            }

            internal static Consumer create(SingleThreadedExecutorListOpenPrescriptionsUseCase useCase, Map kgssKeys, ListOpenPrescriptionsResult finalResult)
            {
                return new DecryptIntoResultConsumer(useCase, kgssKeys, finalResult);
            }

            [HideFromJava]
            public void accept(object obj)
            {
                this.useCase.decryptInto(this.kgssKeys, this.finalResult, (GetOpenPrescriptionForExecutor)obj);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen((Consumer)this, after);
            }
        }

        /// <summary>
        /// Stateless comparator kept as one shared instance. compare casts both arguments and
        /// delegates to compareByCreationDateDescending, and the other members forward Comparator
        /// defaults.
        /// </summary>
        [SpecialName]
        private sealed class CreationDateDescendingComparator : Comparator
        {
            internal CreationDateDescendingComparator()
            {
            }

            internal static Comparator getInstance()
            {
                return instance;
            }

            private static CreationDateDescendingComparator instance = new CreationDateDescendingComparator();

            [HideFromJava]
            public int compare(object obj1, object obj2)
            {
                return SingleThreadedExecutorListOpenPrescriptionsUseCase.compareByCreationDateDescending((GetOpenPrescriptionForExecutor)obj1, (GetOpenPrescriptionForExecutor)obj2);
            }

            public Comparator thenComparing(Comparator other)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, other);
            }

            public bool equals(object obj)
            {
                return Object.instancehelper_equals((object)this, obj);
            }

            public Comparator reversed()
            {
                return Comparator.__DefaultMethods.reversed((Comparator)this);
            }

            public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, keyExtractor, keyComparator);
            }

            public Comparator thenComparing(Function keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, keyExtractor);
            }

            public Comparator thenComparingInt(ToIntFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingInt((Comparator)this, keyExtractor);
            }

            public Comparator thenComparingLong(ToLongFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingLong((Comparator)this, keyExtractor);
            }

            public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingDouble((Comparator)this, keyExtractor);
            }
        }

        /// <summary>
        /// Stateless mapping from a prescription to its encryption key id, kept as one shared
        /// instance and used by retrieveKgssKeys to build the key id set.
        /// </summary>
        [SpecialName]
        private sealed class EncryptionKeyIdFunction : Function
        {
            internal EncryptionKeyIdFunction()
            {
            }

            internal static Function getInstance()
            {
                return instance;
            }

            private static EncryptionKeyIdFunction instance = new EncryptionKeyIdFunction();

            [HideFromJava]
            public object apply(object obj)
            {
                // The cast expects every element to be a GetOpenPrescriptionForExecutor; any other
                // type fails with a cast exception.
                return ((GetOpenPrescriptionForExecutor)obj).getEncryptionKeyId();
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose((Function)this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen((Function)this, after);
            }
        }
    }
}
