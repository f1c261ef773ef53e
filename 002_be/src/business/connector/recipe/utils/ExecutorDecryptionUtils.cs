/*
 * Decrypts the results of executor list calls. Open-prescription lists go to a multi- or
 * single-threaded use case, built each time around the shared ETKHelper that the constructor makes
 * from the property handler and encryption utilities. Reservation lists are decrypted here.
 * createThreads starts one ReservationDecryptorThread per item that carries an encrypted
 * prescription, throttles them with a fair semaphore, and waits for them. doDecryptions then
 * either throws the first thread error it meets or collects the items sorted newest first, while
 * decryptReservationsWithExceptions keeps every item next to its error. Both reservation paths
 * copy the paging flag and the session from the input.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.dto;
using be.draratro.technicalconnector.service.kgss.impl;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.executor;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.lang.invoke;
using java.lang.reflect;
using java.util;
using java.util.concurrent;
using java.util.function;
using java.util.stream;
using org.apache.commons.collections;
using org.slf4j;

namespace be.business.connector.recipe.utils
{
    public class ExecutorDecryptionUtils : java.lang.Object
    {
		// Class initializers
        
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		static Logger LOG = LoggerFactory.getLogger(typeof(ExecutorDecryptionUtils));

        // Instance initializers
		[Modifiers(Modifiers.Private | Modifiers.Final)]ETKHelper etkHelper;

        // Constructors
        [LineNumberTable(new byte[]
			{
				159, 130, 130, 105, 110
			})]
        public ExecutorDecryptionUtils(be.business.connector.core.utils.PropertyHandler propertyHandler, be.business.connector.core.utils.EncryptionUtils encryptionUtils) => this.etkHelper = new be.business.connector.core.utils.ETKHelper(propertyHandler, encryptionUtils);


        // Methods
        [LineNumberTable((ushort)63)]
        [Throws(new[]
			{
				"be.business.connector.core.exceptions.IntegrationModuleException"
			})]
        public virtual ListOpenPrescriptionsResult decryptPrescriptions(ListOpenPrescriptionsResult listOpenPrescriptionsResult) => new be.business.connector.recipe.utils.executorlistopenprescriptions.MultiThreadedExecutorListOpenPrescriptionsUseCase(this.etkHelper).execute(listOpenPrescriptionsResult);

        /// <summary>
        /// Takes the same input and returns the same result type as decryptPrescriptions, but hands
        /// the work to the single-threaded use case instead of the multi-threaded one.
        /// </summary>
        [LineNumberTable((ushort)68)]
        [Throws(new[]
			{
				"be.business.connector.core.exceptions.IntegrationModuleException"
			})]
        public virtual ListOpenPrescriptionsResult decryptPrescriptionsSingleThreaded(ListOpenPrescriptionsResult listOpenPrescriptionsResult) => new be.business.connector.recipe.utils.executorlistopenprescriptions.SingleThreadedExecutorListOpenPrescriptionsUseCase(this.etkHelper).execute(listOpenPrescriptionsResult);

        /// <summary>
        /// Uses the multi-threaded use case's executeWithExceptions, so the result is a
        /// ListOpenPrescriptionsResultWithExceptions rather than a ListOpenPrescriptionsResult.
        /// </summary>
        [LineNumberTable(new byte[]
			{
				159, 120, 162, 114, 40
			})]
        [Throws(new[]
			{
				"be.business.connector.core.exceptions.IntegrationModuleException"
			})]
        public virtual ListOpenPrescriptionsResultWithExceptions decryptPrescriptionsWithException(ListOpenPrescriptionsResult listOpenPrescriptionsResult) => new be.business.connector.recipe.utils.executorlistopenprescriptions.MultiThreadedExecutorListOpenPrescriptionsUseCase(this.etkHelper).executeWithExceptions(listOpenPrescriptionsResult);

        [LineNumberTable(new byte[]
			{
				159, 122, 66, 142, 112, 131
			})]
        [Throws(new[]
			{
				"be.business.connector.core.exceptions.IntegrationModuleException"
			})]
        public virtual ListReservationsResult decryptReservations(ListReservationsResult listReservationsResult)
        {
			// A null or empty input is returned as it is, so null stays null and no token lookup
			// or thread happens.
			if (listReservationsResult == null || CollectionUtils.isEmpty(listReservationsResult.getItems()))
			{
				return listReservationsResult;
			}
			return this.doDecryptions(listReservationsResult);
		}

        [LineNumberTable(new byte[]
			{
				159, 118, 66, 142, 112, 137, 99, 103, 135, 127, 5, 99, 44, 134, 102, 109, 109
			})]
        [Throws(new[]
			{
				"be.business.connector.core.exceptions.IntegrationModuleException"
			})]
        public virtual ListReservationsResultWithExceptions decryptReservationsWithExceptions(ListReservationsResult listReservationsResult)
        {
			// Unlike decryptReservations, a null or empty input gives a new empty result, and its
			// session and paging flag stay unset.
			if (listReservationsResult == null || CollectionUtils.isEmpty(listReservationsResult.getItems()))
			{
				return new ListReservationsResultWithExceptions();
			}
			// Returns only after createThreads has waited on its semaphore for the started
			// threads.
			Map map = this.createThreads(listReservationsResult);
			ListReservationsResultWithExceptions listReservationsResultWithExceptions = new ListReservationsResultWithExceptions();
			Iterator enumerator = map.values().iterator();
			while (enumerator.hasNext())
			{
				ReservationDecryptorThread reservationDecryptorThread = (ReservationDecryptorThread)enumerator.next();
				// Each item is added with its error, which may be null, so one failed item does
				// not drop the others; the order follows the HashMap's iteration, not the input
				// order, and is not sorted here.
				listReservationsResultWithExceptions.addItem(reservationDecryptorThread.getListReservationsResultItem(), reservationDecryptorThread.getError());
			}
			listReservationsResultWithExceptions.setHasMoreResults(listReservationsResult.isHasMoreResults());
			listReservationsResultWithExceptions.setSession(listReservationsResult.getSession());
			return listReservationsResultWithExceptions;
		}

        [LineNumberTable(new byte[]
			{
				159, 112, 130, 99, 135, 103, 127, 5, 120, 109, 141, 98, 44, 230, 73
			})]
        private ListReservationsResult doDecryptions(ListReservationsResult listReservationsResult)
        {
			Map map = this.createThreads(listReservationsResult);
			ListReservationsResult listReservationsResultDecrypted = new ListReservationsResult();
			Iterator enumerator = map.values().iterator();
			while (enumerator.hasNext())
			{
				ReservationDecryptorThread reservationDecryptorThread = (ReservationDecryptorThread)enumerator.next();
				// The first failing thread met while iterating aborts the whole call and discards
				// items already decrypted; which thread comes first depends on the HashMap order.
				if (reservationDecryptorThread.getError() != null)
				{
					throw reservationDecryptorThread.getError();
				}
				listReservationsResultDecrypted.getItems().add(reservationDecryptorThread.getListReservationsResultItem());
			}
			listReservationsResultDecrypted.setHasMoreResults(listReservationsResult.isHasMoreResults());
			listReservationsResultDecrypted.setSession(listReservationsResult.getSession());
			// Sorting replaces the unordered map iteration with a fixed order: items come out with
			// the newest creation date first.
			java.util.Collections.sort(listReservationsResultDecrypted.getItems(), new CreationDateDescendingComparator());
			return listReservationsResultDecrypted;
		}

        [Signature("(Lbe/recipe/services/executor/ListReservationsResult;)Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/recipe/utils/ReservationDecryptorThread;>;")]
        [LineNumberTable(new byte[]
			{
				159, 106, 130, 123, 137, 103, 103, 141, 103, 107, 104, 158, 127, 9, 111, 112, 175, 140, 134, 127, 9, 103, 104, 134, 191, 24, 6, 99, 159, 7
			})]
        private Map createThreads(ListReservationsResult listReservationsResult)
        {
			
			// The thread number is also the semaphore's permit count; with the default of 50, at
			// most 50 started threads can hold a permit at the same time.
			int integerProperty = PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
			// Fair mode grants permits in the order they were requested.
			Semaphore semaphore = new Semaphore(integerProperty, true);
			HashMap hashMap = new HashMap();
            string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
			// Only the first encryption token of the requestor (looked up by its pharmacy NIHII) and the
			// first key service token are used, and they are shared by every thread.
			byte[] encoded = ((EncryptionToken)((List)this.etkHelper.getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation)).get(0)).getEncoded();
			byte[] encoded2 = ((EncryptionToken)((List)this.etkHelper.getKGSS_ETK()).get(0)).getEncoded();
			Iterator enumerator = listReservationsResult.getItems().iterator();
			while (enumerator.hasNext())
			{
				ListReservationsResultItem listReservationsResultItem = (ListReservationsResultItem)enumerator.next();
				// Items with no outer or no inner prescription get no thread, so they are missing
				// from both reservation results.
				if (listReservationsResultItem.getPrescription() != null && listReservationsResultItem.getPrescription().getPrescription() != null)
				{
					// The map is keyed by the item itself, so items that are equal as keys keep
					// only the last thread, and the earlier ones are never started.
					ReservationDecryptorThread value = new ReservationDecryptorThread(semaphore, listReservationsResultItem, encoded, encoded2);
					((Map)hashMap).put(listReservationsResultItem, value);
				}
			}
			Iterator enumerator2 = ((Map)hashMap).values().iterator();
			while (enumerator2.hasNext())
			{
				ReservationDecryptorThread reservationDecryptorThread = (ReservationDecryptorThread)enumerator2.next();
				// Each start first takes one permit, so with 50 permits the 51st thread starts
				// only once a permit has been given back.
				semaphore.acquireUninterruptibly();
				reservationDecryptorThread.start();
			}
			
			try
			{
				// Taking all N permits at once succeeds only when no started thread still holds
				// one, which is how this method waits for the decryptions before it returns the
				// map.
				semaphore.acquireUninterruptibly(integerProperty);
			}
			catch (IllegalArgumentException ex)
			{
				// acquireUninterruptibly rejects a negative count with IllegalArgumentException;
				// that case is only logged at debug level, and the map is returned without
				// waiting.
				ExecutorDecryptionUtils.LOG.debug(new StringBuilder().append("Incorrect Thread configuration : ").append(ex).toString());
			}
			return hashMap;
		}

        [Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
        internal class CreationDateDescendingComparator : java.lang.Object, Comparator
        {
            /// <summary>
            /// The arguments are swapped to sort in descending order: with creation dates of day 1
            /// and day 5, compare(day1Item, day5Item) is positive, so the day 5 item comes first.
            /// </summary>
            [LineNumberTable((ushort)136)]
            public virtual int compare(ListReservationsResultItem f1, ListReservationsResultItem f2) => f2.getCreationDate().compareTo(f1.getCreationDate());

            /// <summary>
            /// This is the raw Comparator entry point that Collections.sort calls; it casts both
            /// arguments, so any element that is not a ListReservationsResultItem throws
            /// ClassCastException.
            /// </summary>
            [LineNumberTable((ushort)133)]
            public virtual int compare(object obj1, object obj2) => this.compare((ListReservationsResultItem)obj1, (ListReservationsResultItem)obj2);

            bool Comparator.equals(object obj) => this.Equals(obj);
        }
    }
}
