/*
 * Decrypts the prescriptions of an open-prescription list in parallel. createThreads reads the
 * pharmacy and KGSS encryption tokens and the session's credentials, SAML assertion and private
 * keys once, builds one task per prescription that has a payload, and starts each one behind a
 * fair semaphore that caps how many are started at once. It then waits to take back every permit
 * before handing over a map from prescription to thread. execute turns that map into a new sorted
 * list and throws the first stored error it meets, while executeWithExceptions keeps each
 * prescription paired with its error and does not sort.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.concurrent;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.dto;
using be.business.connector.common;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.kgss.impl;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.session;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.recipe.services.executor;
using org.apache.commons.collections;
using org.slf4j;
using org.w3c.dom;

namespace be.business.connector.recipe.utils.executorlistopenprescriptions
{
    public class MultiThreadedExecutorListOpenPrescriptionsUseCase : Object
    {
        /// <summary>
        /// Source of both the pharmacy's own encryption token and the KGSS encryption token; each
        /// is taken as the first element of the returned list.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ETKHelper etkHelper;
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger LOG;

        [LineNumberTable(new byte[] { 159, 133, 130, 105, 104 })]
        public MultiThreadedExecutorListOpenPrescriptionsUseCase(ETKHelper etkHelper)
                : base()
        {
            this.etkHelper = etkHelper;
        }

        [LineNumberTable(new byte[] { 159, 132, 162, 119, 131 })]
        [Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        public virtual ListOpenPrescriptionsResult execute(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            // A null input is returned as null and an empty list is returned unchanged, so no
            // session, token or key work happens in those cases.
            if (listOpenPrescriptionsResult == null || CollectionUtils.isEmpty((Collection)listOpenPrescriptionsResult.getPrescriptions()))
            {
                return listOpenPrescriptionsResult;
            }
            return doDecryptions(listOpenPrescriptionsResult);
        }

        [Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
        [LineNumberTable(new byte[] { 159, 129, 66, 119, 137, 99, 103, 135, 127, 5, 115, 102, 109, 109 })]
        public virtual ListOpenPrescriptionsResultWithExceptions executeWithExceptions(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            // Unlike execute, null or empty input yields a fresh, empty result, and hasMoreResults
            // and session are not copied from the input.
            if (listOpenPrescriptionsResult == null || CollectionUtils.isEmpty((Collection)listOpenPrescriptionsResult.getPrescriptions()))
            {
                return new ListOpenPrescriptionsResultWithExceptions();
            }
            Map threads = this.createThreads(listOpenPrescriptionsResult);
            ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsResultWithExceptions = new ListOpenPrescriptionsResultWithExceptions();
            // Map values come out in hash order, not list order, and this variant does no sorting,
            // so the entries are not added in input order.
            Iterator iterator = threads.values().iterator();
            while (iterator.hasNext())
            {
                DecryptExecutorPrescriptionThread decryptExecutorPrescriptionThread;
                decryptExecutorPrescriptionThread = (DecryptExecutorPrescriptionThread)iterator.next();
                // Each entry gets the prescription and error the thread holds, so one failing
                // prescription does not abort the whole batch.
                listOpenPrescriptionsResultWithExceptions.addPrescription(decryptExecutorPrescriptionThread.getPrescription(), decryptExecutorPrescriptionThread.getError());
            }
            listOpenPrescriptionsResultWithExceptions.setHasMoreResults(listOpenPrescriptionsResult.isHasMoreResults());
            listOpenPrescriptionsResultWithExceptions.setSession(listOpenPrescriptionsResult.getSession());
            return listOpenPrescriptionsResultWithExceptions;
        }

        [LineNumberTable(new byte[] { 159, 111, 162, 105, 103, 127, 5, 115, 102, 109, 141, 98, 44, 230, 73 })]
        private ListOpenPrescriptionsResult doDecryptions(ListOpenPrescriptionsResult prescriptionList)
        {
            // createThreads has already waited to take back all semaphore permits, so the threads
            // are read here only after that wait.
            Map threads = this.createThreads(prescriptionList);
            ListOpenPrescriptionsResult listOpenPrescriptionsResult = new ListOpenPrescriptionsResult();
            Iterator iterator = threads.values().iterator();
            while (iterator.hasNext())
            {
                DecryptExecutorPrescriptionThread decryptExecutorPrescriptionThread;
                decryptExecutorPrescriptionThread = (DecryptExecutorPrescriptionThread)iterator.next();
                // The first thread found with an error aborts the whole call with that exception,
                // and the other results are discarded. Because the map iterates in hash order,
                // which failure is reported is not tied to list order.
                if (decryptExecutorPrescriptionThread.getError() != null)
                {
                    throw decryptExecutorPrescriptionThread.getError();
                }
                listOpenPrescriptionsResult.getPrescriptions().add((object)decryptExecutorPrescriptionThread.getPrescription());
            }
            listOpenPrescriptionsResult.setHasMoreResults(prescriptionList.isHasMoreResults());
            listOpenPrescriptionsResult.setSession(prescriptionList.getSession());
            // Sorting is needed because the map's iteration order is arbitrary; the comparator
            // puts the newest creation date first.
            Collections.sort(listOpenPrescriptionsResult.getPrescriptions(), new MultiThreadedExecutorListOpenPrescriptionsUseCase.CreationDateComparator(this));
            return listOpenPrescriptionsResult;
        }

        [LineNumberTable(new byte[] { 159, 125, 98, 135, 123, 137, 104, 158, 104, 104, 105, 237, 69, 104, 109, 114, 104, 109, 191, 34, 6, 99, 142, 111, 106, 104, 136, 127, 9, 109, 122, 145, 134, 127, 9, 103, 104, 134, 191, 24, 6, 99, 159, 7 })]
        [Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsResult;)Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/recipe/utils/executorlistopenprescriptions/DecryptExecutorPrescriptionThread;>;")]
        private Map createThreads(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            HashMap hashMap = new HashMap();
            // Upper bound on started decryptions, read from the decryption.thread.number property
            // with 50 as the default. It is both the semaphore's permit count and the count
            // reclaimed at the end.
            int n = PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
            // Fair mode hands out permits in request order. With 50 permits and 120 prescriptions,
            // the first 50 executes go through and the 51st blocks in acquireUninterruptibly until
            // a permit is given back.
            Semaphore semaphore = new Semaphore(n, true);
            byte[] pharmacyEtkAsBytes = this.getPharmacyEtkAsBytes();
            byte[] encoded = ((EncryptionToken)this.etkHelper.getKGSS_ETK().get(0)).getEncoded();
            KgssServiceImpl kgssServiceImpl = new KgssServiceImpl();
            GetKeyRequestContent getKeyRequestContent = new GetKeyRequestContent();
            getKeyRequestContent.setETK(pharmacyEtkAsBytes);
            // Everything pulled from the session here is read once and shared by every task.
            // Credential reads that throw TechnicalConnectorException are rewrapped as
            // IntegrationModuleException.
            SessionItem sessionItem2 = Session.getInstance().getSession();
            KeyPairCredential keyPairCredential;
            KeyPairCredential keyPairCredential2;
            try
            {
                keyPairCredential = new KeyPairCredential(sessionItem2.getEncryptionCredential().getPrivateKey(), sessionItem2.getEncryptionCredential().getCertificate());
                keyPairCredential2 = new KeyPairCredential(sessionItem2.getHolderOfKeyCredential().getPrivateKey(), sessionItem2.getHolderOfKeyCredential().getCertificate());
            }
            catch (TechnicalConnectorException technicalConnectorException)
            {
                throw new IntegrationModuleException(technicalConnectorException);
            }
            Element assertion = sessionItem2.getSAMLToken().getAssertion();
            Map encryptionPrivateKeys = sessionItem2.getEncryptionPrivateKeys();
            List prescriptionForExecutors = listOpenPrescriptionsResult.getPrescriptions();
            Crypto crypto = new Crypto();
            // The KGSS service is bootstrapped once, before any task is built, and the same
            // instance goes to every task together with the one Crypto helper.
            kgssServiceImpl.bootstrap();
            Iterator getOpenPrescriptionForExecutorIterator = prescriptionForExecutors.iterator();
            while (getOpenPrescriptionForExecutorIterator.hasNext())
            {
                GetOpenPrescriptionForExecutor getOpenPrescriptionForExecutor;
                getOpenPrescriptionForExecutor = (GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutorIterator.next();
                // Prescriptions without an encrypted payload get no thread, so they are absent
                // from the results of both execute and executeWithExceptions.
                if (getOpenPrescriptionForExecutor.getPrescription() == null)
                    continue;
                ExecutorDecryptPrescriptionTask executorDecryptPrescriptionTask = new ExecutorDecryptPrescriptionTask(getOpenPrescriptionForExecutor, semaphore, pharmacyEtkAsBytes, encoded, keyPairCredential, keyPairCredential2, assertion, encryptionPrivateKeys, kgssServiceImpl, crypto);
                // Keyed by the prescription object itself, so results are later read back through
                // the map values rather than by list position.
                hashMap.put((object)getOpenPrescriptionForExecutor, (object)new DecryptExecutorPrescriptionJavaThread(executorDecryptPrescriptionTask));
            }
            Iterator decryptPrescriptionThreadIterator = hashMap.values().iterator();
            while (decryptPrescriptionThreadIterator.hasNext())
            {
                DecryptPrescriptionThread decryptPrescriptionThread;
                decryptPrescriptionThread = (DecryptPrescriptionThread)decryptPrescriptionThreadIterator.next();
                // A permit is taken before each start, so no more than n starts happen before a
                // permit is given back; this loop blocks while that limit is reached.
                semaphore.acquireUninterruptibly();
                decryptPrescriptionThread.execute();
            }
            try
            {
                // Taking all n permits at once blocks until every permit handed out has come back,
                // which is how this method waits for the started work before returning the map.
                // The permits are never released again because the semaphore is local.
                semaphore.acquireUninterruptibly(n);
            }
            catch (IllegalArgumentException illegalArgumentException)
            {
                // Semaphore rejects a negative permit count with IllegalArgumentException; that
                // case is only logged at debug level, and the map is returned without waiting.
                IllegalArgumentException iae = illegalArgumentException;
                LOG.debug(new StringBuilder().append("Incorrect Thread configuration : ").append((object)iae).toString());
            }
            return hashMap;
        }

        [LineNumberTable(new byte[] { 159, 113, 162, 108, 108, 107, 232, 61 })]
        private byte[] getPharmacyEtkAsBytes()
        {
            // Looks up the encryption tokens of the current requestor, identified as a NIHII
            // pharmacy, and returns the encoded form of the first one.
            return ((EncryptionToken)this.etkHelper.getEtks(KgssIdentifierType.NIHII_PHARMACY, StandaloneRequestorProvider.getRequestorIdInformation()).get(0)).getEncoded();
        }

        [LineNumberTable(36)]
        static MultiThreadedExecutorListOpenPrescriptionsUseCase()
        {
            LOG = LoggerFactory.getLogger((Class)ClassLiteral<MultiThreadedExecutorListOpenPrescriptionsUseCase>.Value);
        }

        /// <summary>
        /// Orders prescriptions by creation date, newest first. f2 is compared against f1, so when
        /// f1 is later than f2 the result is negative and f1 sorts ahead.
        /// </summary>
        [SpecialName]
        [Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;>;")]
        [EnclosingMethod(null, "doDecryptions", "(Lbe.recipe.services.executor.ListOpenPrescriptionsResult;)Lbe.recipe.services.executor.ListOpenPrescriptionsResult;")]
        internal class CreationDateComparator : Object, Comparator
        {
            [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
            internal MultiThreadedExecutorListOpenPrescriptionsUseCase outerInstance;

            [LineNumberTable(137)]
            internal CreationDateComparator(MultiThreadedExecutorListOpenPrescriptionsUseCase outerInstance)
            {
                this.outerInstance = outerInstance;
            }

            [LineNumberTable(140)]
            public virtual int compare(GetOpenPrescriptionForExecutor f1, GetOpenPrescriptionForExecutor f2)
            {
                return f2.getCreationDate().compareTo(f1.getCreationDate());
            }

            /// <summary>
            /// Untyped Comparator entry point used by Collections.sort; it casts both arguments and
            /// delegates to the typed overload.
            /// </summary>
            [LineNumberTable(137)]
            [Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Public)]
            public virtual int compare(object obj1, object obj2)
            {
                return this.compare((GetOpenPrescriptionForExecutor)obj1, (GetOpenPrescriptionForExecutor)obj2);
            }

            /// <summary>
            /// This and the remaining members forward Comparator's default methods to the shared
            /// helpers.
            /// </summary>
            [HideFromJava]
            public virtual Comparator thenComparing(Comparator other)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, other);
            }

            [HideFromJava]
            public virtual Comparator reversed()
            {
                return Comparator.__DefaultMethods.reversed((Comparator)this);
            }

            [HideFromJava]
            public virtual Comparator thenComparing(global::java.util.function.Function p0, Comparator p1)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, p0, p1);
            }

            [HideFromJava]
            public virtual Comparator thenComparing(global::java.util.function.Function keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparing((Comparator)this, keyExtractor);
            }

            [HideFromJava]
            public virtual Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingInt((Comparator)this, keyExtractor);
            }

            [HideFromJava]
            public virtual Comparator thenComparingLong(global::java.util.function.ToLongFunction p0)
            {
                return Comparator.__DefaultMethods.thenComparingLong((Comparator)this, p0);
            }

            [HideFromJava]
            public virtual Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction p0)
            {
                return Comparator.__DefaultMethods.thenComparingDouble((Comparator)this, p0);
            }

            bool Comparator.equals(object p0)
            {
                return Object.instancehelper_equals((object)this, p0);
            }
        }
    }
}
