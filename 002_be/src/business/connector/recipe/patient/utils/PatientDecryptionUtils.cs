/*
 * Decrypts a page of patient prescriptions in parallel and returns a new result sorted newest
 * first. decryptPrescriptions passes null or empty input straight back; otherwise doDecryptions
 * creates one PatientPrescriptionDecryptorThread for each entry that has a prescription. A fair
 * semaphore sized by the decryption.thread.number property limits how many threads can be started
 * while holding a permit. The method then waits until all permits are free, rethrows a thread's
 * error if it finds one, and copies each thread's prescription and the hasMoreResults flag into
 * the new result. The system and KGSS encryption tokens come from an ETKHelper built in the
 * constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.slf4j;
using be.business.connector.core.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.patient;
using org.apache.commons.collections;
using java.lang;
using java.util;
using java.util.concurrent;
namespace be.business.connector.recipe.patient.utils
{
	public class PatientDecryptionUtils : object
	{
		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static Logger LOG;

		/// <summary>
		/// Orders prescriptions by creation date, newest first: compare(older, newer) returns a
		/// positive value, so the older entry sorts after the newer one.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljava/util/Comparator<Lbe/recipe/services/patient/GetOpenPrescriptionForPatient;>;")]
		[EnclosingMethod(null, "doDecryptions", "(Lbe.recipe.services.patient.ListPatientPrescriptionsResult;)Lbe.recipe.services.patient.ListPatientPrescriptionsResult;")]
		[SpecialName]
		internal class CreationDateDescendingComparator : object, global::java.util.Comparator
		{
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal PatientDecryptionUtils outer;

			[LineNumberTable(80)]
			internal CreationDateDescendingComparator(PatientDecryptionUtils outer)
			{
				this.outer = outer;
			}

			[LineNumberTable(84)]
			public virtual int compare(GetOpenPrescriptionForPatient f1, GetOpenPrescriptionForPatient f2)
			{
				return f2.getCreationDate().compareTo(f1.getCreationDate());
			}

			[LineNumberTable(80)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public virtual int compare(object obj1, object obj2)
			{
				// Untyped entry point used by Collections.sort; an argument that is not a
				// GetOpenPrescriptionForPatient fails the cast.
				return this.compare((GetOpenPrescriptionForPatient)obj1, (GetOpenPrescriptionForPatient)obj2);
			}

			/// <summary>
			/// This member and the ones after it forward to the standard Comparator default
			/// implementations.
			/// </summary>
			[HideFromJava]
			public virtual global::java.util.Comparator thenComparing(global::java.util.Comparator other)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing((global::java.util.Comparator)this, other);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator reversed()
			{
				return global::java.util.Comparator.__DefaultMethods.reversed((global::java.util.Comparator)this);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor, global::java.util.Comparator keyComparator)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing((global::java.util.Comparator)this, keyExtractor, keyComparator);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparing((global::java.util.Comparator)this, keyExtractor);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingInt((global::java.util.Comparator)this, keyExtractor);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingLong((global::java.util.Comparator)this, keyExtractor);
			}

			[HideFromJava]
			public virtual global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
			{
				return global::java.util.Comparator.__DefaultMethods.thenComparingDouble((global::java.util.Comparator)this, keyExtractor);
			}

			bool global::java.util.Comparator.equals(object other)
			{
				// Equality here is reference equality inherited from Object.
				return global::java.lang.Object.instancehelper_equals((object)this, other);
			}
		}

		[Modifiers(Modifiers.Final | Modifiers.Private)]
		private ETKHelper etkHelper;

		[LineNumberTable(new byte[]
		{
			159, 131, 130, 123, 137, 135, 125, 158, 127, 9,
			109, 174, 140, 134, 127, 9, 103, 104, 134, 191,
			24, 6, 99, 159, 7, 104, 127, 9, 117, 102,
			142, 99, 44, 230, 74
		})]
		private ListPatientPrescriptionsResult doDecryptions(ListPatientPrescriptionsResult prescriptionList)
		{
			// This value sets both the semaphore's permit count and the final wait; when the
			// property is absent it is 50.
			int num = PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
			Semaphore semaphore = new Semaphore(num, true);
			HashMap hashMap = new HashMap();
			// Only the first token of each list is used, and its encoded bytes are shared by every
			// thread.
			byte[] encoded = ((EncryptionToken)etkHelper.getSystemETK().get(0)).getEncoded();
			byte[] encoded2 = ((EncryptionToken)etkHelper.getKGSS_ETK().get(0)).getEncoded();
			global::java.util.Iterator iterator = prescriptionList.getPrescriptions().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				GetOpenPrescriptionForPatient getOpenPrescriptionForPatient = (GetOpenPrescriptionForPatient)iterator.next();
				// Entries without a prescription get no thread, so they do not appear in the
				// returned result. Because the map is keyed by the entry itself, if two entries
				// are equal as keys only the later entry's thread stays in the map.
				if (getOpenPrescriptionForPatient.getPrescription() != null)
				{
					PatientPrescriptionDecryptorThread value = new PatientPrescriptionDecryptorThread(semaphore, getOpenPrescriptionForPatient, encoded, encoded2);
					((global::java.util.Map)hashMap).put((object)getOpenPrescriptionForPatient, (object)value);
				}
			}
			global::java.util.Iterator iterator2 = ((global::java.util.Map)hashMap).values().iterator();
			while (true)
			{
				if (!iterator2.hasNext())
				{
					break;
				}
				PatientPrescriptionDecryptorThread obj = (PatientPrescriptionDecryptorThread)iterator2.next();
				// A permit is taken before each start, so once num threads hold permits the next
				// start blocks until one is given back.
				semaphore.acquireUninterruptibly();
				((global::java.lang.Thread)obj).start();
			}
			try
			{
				// Taking all num permits at once returns only when every permit is free again, and
				// that is how the method waits for the decryptions to finish. With a negative
				// count the semaphore throws IllegalArgumentException, which is only logged at
				// debug level before the results are read.
				semaphore.acquireUninterruptibly(num);
			}
			catch (IllegalArgumentException e)
			{
				LOG.debug(new global::java.lang.StringBuilder().append("Incorrect Thread configuration : ").append((object)e).toString());
			}

			ListPatientPrescriptionsResult listPatientPrescriptionsResult = new ListPatientPrescriptionsResult();
			global::java.util.Iterator iterator3 = ((global::java.util.Map)hashMap).values().iterator();
			while (true)
			{
				if (!iterator3.hasNext())
				{
					break;
				}
				PatientPrescriptionDecryptorThread patientPrescriptionDecryptorThread = (PatientPrescriptionDecryptorThread)iterator3.next();
				// The error thrown is the first one met in the map's unordered iteration, so when
				// several threads failed, which error surfaces is not fixed.
				if (patientPrescriptionDecryptorThread.getError() != null)
				{
					throw patientPrescriptionDecryptorThread.getError();
				}
				listPatientPrescriptionsResult.getPrescriptions().add((object)patientPrescriptionDecryptorThread.getPrescription());
			}
			listPatientPrescriptionsResult.setHasMoreResults(prescriptionList.isHasMoreResults());
			// Collections.sort is stable, but its input order comes from the HashMap, so entries
			// with equal creation dates end up in no set order.
			global::java.util.Collections.sort(listPatientPrescriptionsResult.getPrescriptions(), (global::java.util.Comparator)new CreationDateDescendingComparator(this));
			return listPatientPrescriptionsResult;
		}

		[LineNumberTable(new byte[]
		{
			159, 135, 98, 105, 110
		})]
		public PatientDecryptionUtils(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils)
		{
			etkHelper = new ETKHelper(propertyHandler, encryptionUtils);
		}

		[LineNumberTable(new byte[] { 159, 134, 162, 142, 112, 131 })]
		[Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
		public virtual ListPatientPrescriptionsResult decryptPrescriptions(ListPatientPrescriptionsResult listPatientPrescriptionsResult)
		{
			// A null list comes back as null and an empty list as the same object; only a
			// non-empty list is rebuilt.
			if (listPatientPrescriptionsResult == null || (listPatientPrescriptionsResult != null && CollectionUtils.isEmpty((global::java.util.Collection)listPatientPrescriptionsResult.getPrescriptions())))
			{
				return listPatientPrescriptionsResult;
			}
			return doDecryptions(listPatientPrescriptionsResult);
		}

		[LineNumberTable(24)]
		static PatientDecryptionUtils()
		{
			PatientDecryptionUtils.LOG = LoggerFactory.getLogger(ClassLiteral<PatientDecryptionUtils>.Value);
		}
	}
}
