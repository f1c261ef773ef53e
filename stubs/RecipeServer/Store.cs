// Stand-in for the central prescription service's data: an in-memory store shared by the executor, prescriber and
// patient operations. Lock Store.Instance (lock (store) { ... }) around every read or change. Operations that need
// more keep it in a `partial class Store` of their own file.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace RecipeServer
{
	/// <summary>A prescription as the prescriber sealed it; the service never decrypts the content.</summary>
	internal sealed class StoredPrescription
	{
		internal string Rid;
		/// <summary>The prescriber's NIHII (from the certificate that signed the request).</summary>
		internal string PrescriberId;
		/// <summary>As be.recipe.api.prescriber.PrescriberType names it (DOCTOR, HOSPITAL ...).</summary>
		internal string PrescriberType;
		/// <summary>The patient's SSIN.</summary>
		internal string PatientId;
		internal string PrescriptionType;
		/// <summary>The content exactly as sent (compressed, encrypted with the KGSS key of that id).</summary>
		internal byte[] Content;
		internal string KeyId;
		internal DateTime CreationDate;
		internal DateTime ExpirationDate;
		/// <summary>A be.recipe.services.core.PrescriptionStatus name.</summary>
		internal string Status;
		internal bool FeedbackAllowed;
		/// <summary>Who may see it (the visi code the prescriber or patient gave), and which other prescribers.</summary>
		internal string Vision;
		internal be.recipe.services.core.VisionOtherPrescribers VisionOtherPrescribers;
		/// <summary>The executor (NIHII) that has it in process or delivered it, or null.</summary>
		internal string ExecutorId;
		internal readonly List<StatusChange> History = new List<StatusChange>();
	}

	/// <summary>One change of a prescription's status: by whom (an identifier).</summary>
	internal sealed class StatusChange
	{
		internal string By;
	}

	/// <summary>A notification or feedback item: content sealed by the sender for the recipient.</summary>
	internal sealed class Message
	{
		internal string Rid;
		internal string From;
		internal string To;
		internal byte[] Content;
		internal DateTime Date;
		/// <summary>Set once the recipient listed it with readFlag (executor notifications).</summary>
		internal bool Read;
	}

	/// <summary>A patient's reservation of a prescription at an executor; Status is a ReservationStatus name.</summary>
	internal sealed class StoredReservation
	{
		internal string Rid;
		internal string PatientId;
		/// <summary>The executor (NIHII) it is made at.</summary>
		internal string ExecutorId;
		internal string Status;
		internal DateTime CreationDate;
		internal DateTime LastUpdate;
		internal be.recipe.services.core.ContactPreference ContactPreference;
		internal string EmailAddress;
		internal string TelephoneNumber;
	}

	/// <summary>An executor's profile: whether it takes reservations and how patients may contact it.</summary>
	internal sealed class ExecutorProfile
	{
		internal be.recipe.services.core.ReservationFeature ReservationFeature;
		internal be.recipe.services.core.CommunicationChannelSpecification CommunicationChannelSpecification;
	}

	/// <summary>A mandate: the patient lets the mandate holder (an SSIN) act for them.</summary>
	internal sealed class Relation
	{
		internal string PatientId;
		internal string PatientFirstname;
		internal string PatientLastname;
		internal string MandateHolderId;
		internal be.recipe.services.core.MandateHolderType MandateHolderType;
	}

	internal sealed partial class Store
	{
		internal static Store Instance = new Store();

		internal readonly Dictionary<string, StoredPrescription> Prescriptions = new Dictionary<string, StoredPrescription>();
		/// <summary>Notifications, listed by their recipient (To: an executor's NIHII).</summary>
		internal readonly List<Message> Notifications = new List<Message>();
		/// <summary>Feedback of executors to the prescriber (To: the prescriber's NIHII) on a prescription.</summary>
		internal readonly List<Message> Feedbacks = new List<Message>();
		/// <summary>Reservations by RID (one per prescription).</summary>
		internal readonly Dictionary<string, StoredReservation> Reservations = new Dictionary<string, StoredReservation>();
		/// <summary>Executor profiles by the executor's NIHII.</summary>
		internal readonly Dictionary<string, ExecutorProfile> Profiles = new Dictionary<string, ExecutorProfile>();
		/// <summary>Mandates that patients gave.</summary>
		internal readonly List<Relation> Relations = new List<Relation>();

		/// <summary>Entries per page of a paged list (Page.pageNumber counts from 0).</summary>
		internal const int PAGE_SIZE = 10;

		/// <summary>The entries of that page (null: the first), and whether more follow.</summary>
		internal static List<T> Page<T>(List<T> all, be.recipe.services.core.Page page, out bool more)
		{
			int number = page?.getPageNumber() == null ? 0 : page.getPageNumber().intValue();
			int from = Math.Min(all.Count, Math.Max(0, number) * PAGE_SIZE);
			var entries = all.GetRange(from, Math.Min(PAGE_SIZE, all.Count - from));
			more = from + entries.Count < all.Count;
			return entries;
		}

		private const string RID_CHARACTERS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		/// <summary>A new RID of the form RidValidator accepts: "BE", a letter and nine digits or capitals.</summary>
		internal string NewRid()
		{
			while (true)
			{
				var rid = new char[9];
				for (int i = 0; i < rid.Length; i++)
					rid[i] = RID_CHARACTERS[RandomNumberGenerator.GetInt32(RID_CHARACTERS.Length)];
				var candidate = "BEP" + new string(rid);
				if (!Prescriptions.ContainsKey(candidate))
					return candidate;
			}
		}

		internal StoredPrescription Find(string rid)
			=> rid != null && Prescriptions.TryGetValue(rid, out var prescription) ? prescription : null;

		/// <summary>Sets the status and records the change.</summary>
		internal static void SetStatus(StoredPrescription prescription, string status, string by)
		{
			prescription.Status = status;
			prescription.History.Add(new StatusChange { By = by });
		}

		/// <summary>The status as of now: an open prescription past its expiration date is expired.</summary>
		internal static string StatusOf(StoredPrescription prescription)
		{
			if (prescription.ExpirationDate.Date < DateTime.Today
				&& (prescription.Status == be.recipe.services.core.PrescriptionStatus.NOT_DELIVERED.name()
					|| prescription.Status == be.recipe.services.core.PrescriptionStatus.IN_PROCESS.name()))
				SetStatus(prescription, be.recipe.services.core.PrescriptionStatus.EXPIRED.name(), "system");
			return prescription.Status;
		}

		internal static java.util.Calendar Calendar(DateTime date)
		{
			var calendar = java.util.Calendar.getInstance();
			calendar.setTimeInMillis(new DateTimeOffset(date).ToUnixTimeMilliseconds());
			return calendar;
		}
	}
}
