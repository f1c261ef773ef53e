/*
 * Exercises the typed client API end to end. Each test signs in as a profile through
 * Platform.SignIn, takes a client, and acts on a prescription that the prescriber created just
 * before. It then checks what the same profile or another one reads back: status changes,
 * listings, locks, executor profiles, reservations and mandates. Signing in comes before taking
 * each client, and the tests sign in again and take a fresh client whenever the acting profile
 * changes. Paged results are gathered with All, turned into Registered entries with Items, and
 * narrowed to one prescription by its RID with Listed.
 */
using System.Collections.Generic;
using System.Linq;
using be.business.connector.core.utils;
using be.business.connector.recipe;
using be.business.connector.recipe.executor;
using be.recipe.api;
using be.recipe.api.constraints;
using java8.util.stream;
using Program.Tests.Support;
using Xunit;
using Api = be.recipe.api.PrescriptionService.Ciphering.Simplified;
using executor = be.recipe.api.executor;
using patient = be.recipe.api.patient;
using prescriber = be.recipe.api.prescriber;

namespace Program.Tests.Client
{
	/// <summary>
	/// The typed client API as its users get it from RecipeClientInfrastructure.client(): a prescriber, the pharmacy
	/// (NIHII 21000001) and the patient (84071230581) of config/, each signed in, against the stand-in service.
	/// </summary>
	public class ClientTests
	{
		[Fact]
		public void PrescriberCreatesGetsListsAndReadsTheStatus()
		{
			var api = As("prescriber");
			// The RID comes from the create response and is then used to query the same
			// prescription three ways; right after creation the status is NOT_DELIVERED.
			var rid = api.add(new prescriber.CreatePrescription(Specification("create"))).rid();
			Assert.Equal("create", Content(api.get(prescriber.GetPrescription.of(rid))));
			// List entries arrive as Registered, so Listed casts to the PlainText response, the
			// one that carries prescriptionContent; Single fails the test if the RID is listed
			// zero times or twice.
			Assert.Equal("create", Listed<prescriber.ListPrescriptions.Response.PlainText>(Items(api.list(new prescriber.ListPrescriptions()).list()), rid).prescriptionContent());
			Assert.Equal(Prescription.Status.NOT_DELIVERED, api.get(prescriber.GetPrescriptionStatus.of(rid)).status());
		}

		[Fact]
		public void PatientGetsListsAndRevokes()
		{
			// Prescribe signs in as prescriber, so the patient sign-in on the next line must come
			// after it.
			var rid = Prescribe("patient");
			var api = As("patient");
			Assert.Equal("patient", Content(api.get(patient.GetPrescription.of(rid))));
			Assert.Equal("patient", Listed<patient.ListPrescriptions.Response.PlainText>(Items(api.list(new patient.ListPrescriptions()).list()), rid).prescriptionContent());
			api.update(patient.RevokePrescription.of(rid));
			Assert.Equal(Prescription.Status.REVOKED, api.get(patient.GetPrescriptionStatus.of(rid)).status());
		}

		[Fact]
		public void PrescriberRevokesOnceAndSetsTheOtherPrescribersVision()
		{
			var api = As("prescriber");
			var rid = api.add(new prescriber.CreatePrescription(Specification("revoke"))).rid();
			// The vision is set to LOCKED and then read back from the prescriber's own listing,
			// not from a get.
			api.update(new prescriber.PutVisionOtherPrescribers(rid, prescriber.VisionOtherPrescribers.LOCKED));
			var listed = Listed<prescriber.ListPrescriptions.Response>(Items(api.list(new prescriber.ListPrescriptions()).list()), rid);
			Assert.Equal(prescriber.VisionOtherPrescribers.LOCKED, listed.visionOtherPrescribers());
			api.update(prescriber.RevokePrescription.of(rid));
			Assert.Equal(Prescription.Status.REVOKED, api.get(prescriber.GetPrescriptionStatus.of(rid)).status());
			// A second revoke of the already revoked prescription must be rejected with a
			// RejectedWithResponse.
			Assert.Throws<RejectedWithResponse>(() => api.update(prescriber.RevokePrescription.of(rid)));
		}

		[Fact]
		public void ExecutorGetsPutsInProcessAndArchivesOnceDelivered()
		{
			var rid = Prescribe("archive");
			var api = As("executor");
			Assert.Equal("archive", Content(api.get(executor.GetPrescription.of(rid))));
			// getAndPutInProcess returns the content and moves the status to IN_PROCESS, which the
			// next line checks.
			Assert.Equal("archive", Content(api.getAndPutInProcess(executor.GetPrescriptionAndPutInProcess.of(rid))));
			Assert.Equal(Prescription.Status.IN_PROCESS, api.get(executor.GetPrescriptionStatus.of(rid)).status());
			// Delivery is marked through the executor integration module with the RID as text,
			// outside the client API, and only then is the prescription archived.
			new ExecutorIntegrationModuleV4Impl().markAsDelivered(rid.toString());
			api.update(executor.ArchivePrescription.of(rid));
			Assert.Equal(Prescription.Status.ARCHIVED, api.get(executor.GetPrescriptionStatus.of(rid)).status());
		}

		[Fact]
		public void PatientLocksAPrescriptionAwayFromPharmaciesAndUnlocksIt()
		{
			var rid = Prescribe("lock");
			var api = As("patient");
			api.@lock(patient.LockPrescription.Request.@lock(rid));
			// PharmacyLists signs in as executor, so the unlock below has to sign in as patient
			// again and take a new client rather than reuse api.
			Assert.DoesNotContain(rid.toString(), PharmacyLists());
			As("patient").unlock(patient.UnlockPrescription.unlock(rid));
			Assert.Contains(rid.toString(), PharmacyLists());
		}

		[Fact]
		public void PatientReadsTheProfileThePharmacyStored()
		{
			var api = As("executor");
			// The pharmacy stores its profile, then the patient reads it by the pharmacy's
			// executor id, so both settings must come back unchanged.
			api.updateProfile(executor.UpdateProfile.request().reservationFeature(ExecutorProfile.ReservationFeature.enabled)
				.communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification.EMAIL));
			Assert.Equal(ExecutorProfile.CommunicationChannelSpecification.EMAIL, api.getProfile(executor.GetProfile.request()).communicationChannelSpecification());
			var seen = As("patient").getProfile(patient.GetExecutorProfile.of(executor.Executor.ID.executorId(Prescriptions.PHARMACY)));
			Assert.Equal(ExecutorProfile.ReservationFeature.enabled, seen.reservationFeature());
			Assert.Equal(ExecutorProfile.CommunicationChannelSpecification.EMAIL, seen.communicationChannelSpecification());
		}

		[Fact]
		public void PatientReservesThePharmacyAcceptsAndThePatientChangesContactDetailsAndCancels()
		{
			var rid = Prescribe("reserve");
			var patients = Reservations("patient");
			// The patient reserves the prescription at the pharmacy with a contact email, which
			// the pharmacy's listing must show.
			patients.add(patient.AddReservation.request().rid(rid).executorId(executor.Executor.ID.executorId(Prescriptions.PHARMACY)).email("patient@example.org"));
			var pharmacy = Reservations("executor");
			// Each page builds a fresh ListReservations.Request with that page set; All stops at
			// the first empty page.
			var listed = Listed<executor.ListReservations.Response>(All(page => pharmacy.list(new executor.ListReservations.Request { page = page })), rid);
			Assert.Equal("patient@example.org", listed.email());
			pharmacy.update(executor.AcceptReservation.of(rid));
			// Reservations("executor") switched the identity to the pharmacy, so the patient signs
			// in again before updating.
			patients = Reservations("patient");
			Assert.NotNull(patients.update(patient.UpdateContactDetails.of(rid).email("other@example.org")));
			Assert.NotNull(patients.update(patient.CancelReservation.of(rid)));
			pharmacy = Reservations("executor");
			// After re-signing as executor the entry shows the new email, and a cancel after
			// acceptance reads back as CANCELLATION_REQUESTED.
			listed = Listed<executor.ListReservations.Response>(All(page => pharmacy.list(new executor.ListReservations.Request { page = page })), rid);
			Assert.Equal("other@example.org", listed.email());
			Assert.Equal(be.recipe.api.reservation.Reservation.Status.CANCELLATION_REQUESTED, listed.status());
		}

		[Fact]
		public void PharmacyListsTheMandatesOfAMandateHolder()
		{
			Platform.SignIn("executor");
			// The mandate service comes from a new infrastructure over the shared PropertyHandler,
			// taken after signing in as executor.
			var mandates = new RecipeClientInfrastructure(PropertyHandler.getInstance()).mandateService()
				.listMandates(executor.ListMandatesByMandateHolder.requestByMandateHolder(patient.Patient.ID.patientID(Prescriptions.PATIENT)));
			// The stream is collected into a list only to count it, and exactly one mandate is
			// expected for Prescriptions.PATIENT.
			Assert.Equal(1, ((java.util.List)mandates.collect(Collectors.toList())).size());
		}

		[Theory]
		[InlineData("prescriber")]
		[InlineData("executor")]
		[InlineData("patient")]
		public void AnUnknownPrescriptionIsRejectedWithItsReason(string profile)
		{
			var api = As(profile);
			var rid = Prescription.RID.prescriptionID("BEP0ZZZZZZZZ");
			// Each profile has its own GetPrescription request type, so the nested conditional
			// picks the one that matches the profile; ThrowsAny also accepts subclasses of
			// Rejected.
			var e = Assert.ThrowsAny<Rejected>(() => profile == "prescriber" ? api.get(prescriber.GetPrescription.of(rid))
				: profile == "executor" ? api.get(executor.GetPrescription.of(rid)) : api.get(patient.GetPrescription.of(rid)));
			// The first violation of the rejection report must carry the unknown-RID name.
			Assert.Equal("error.prescription.rid.unknown", ((Violation)((java.util.List)e.report().stream().collect(Collectors.toList())).get(0)).name());
		}

		/// <summary>Signs in as the profile and takes the client API as its users do.</summary>
		private static Api As(string profile)
		{
			Platform.SignIn(profile);
			return (Api)RecipeClientInfrastructure.client();
		}

		/// <summary>
		/// Builds a new infrastructure over PropertyHandler on every call, after signing in, so the
		/// service acts as that profile.
		/// </summary>
		private static be.recipe.api.reservation.ReservationService.Simplified Reservations(string profile)
		{
			Platform.SignIn(profile);
			return new RecipeClientInfrastructure(PropertyHandler.getInstance()).reservationService();
		}

		/// <summary>A prescription for the patient, created by the prescriber through the client API.</summary>
		private static Prescription.RID Prescribe(string content) => As("prescriber").add(new prescriber.CreatePrescription(Specification(content))).rid();

		/// <summary>
		/// Every prescription is for Prescriptions.PATIENT, of type P0, with product code SAMv2;
		/// content is the marker that the tests read back to recognise it.
		/// </summary>
		private static Prescription.PlainText.Specification Specification(string content) => new Prescription.PlainText.Specification
		{
			patient = new patient.Patient.Simple(patient.Patient.ID.patientID(Prescriptions.PATIENT)),
			type = Prescription.Type.prescriptionType("P0"),
			expirationDate = org.threeten.bp.LocalDate.of(Expiration.Year, Expiration.Month, Expiration.Day),
			productCode = new ReferenceSource("SAMv2"),
			content = content,
		};

		/// <summary>
		/// Computed once, when the class is first used, as today plus two months; AddMonths clamps
		/// to the month's end, so a today on the 31st can land on the 30th or at the end of
		/// February.
		/// </summary>
		private static readonly System.DateTime Expiration = System.DateTime.Today.AddMonths(2);

		/// <summary>
		/// Throws InvalidCastException if the service returns a prescription that is not plain
		/// text.
		/// </summary>
		private static string Content(Prescription prescription) => ((Prescription.PlainText)prescription).content();

		/// <summary>The RIDs of the patient's open prescriptions that the pharmacy lists.</summary>
		private static List<string> PharmacyLists()
		{
			// Leaves the executor signed in; callers that act as the patient afterwards sign in
			// again.
			var api = As("executor");
			return All(page => api.list(new executor.ListPrescriptions(patient.Patient.ID.patientID(Prescriptions.PATIENT), page))).Select(item => item.rid().toString()).ToList();
		}

		/// <summary>Every entry of a paged list, page after page up to the first empty one (the prefetching lists of
		/// client() do not carry hasMore).</summary>
		private static List<Registered> All(System.Func<be.recipe.api.series.Page, be.recipe.api.series.PartialResult> list)
		{
			// Pages are read from the first onward and their entries kept in order, stopping at
			// the first page with no entries: pages of 3, 2 and 0 entries give 5.
			var all = new List<Registered>();
			for (var page = be.recipe.api.series.Page.first(); ; page = page.next())
			{
				var items = Items(list(page).list()).ToList();
				if (items.Count == 0)
					return all;
				all.AddRange(items);
			}
		}

		private static IEnumerable<Registered> Items(java.util.List list)
		{
			// Casts lazily, so an element that is not Registered throws only when the enumeration
			// reaches it.
			for (var iterator = list.iterator(); iterator.hasNext();)
				yield return (Registered)iterator.next();
		}

		/// <summary>
		/// RIDs are compared by their text; Single throws when no entry, or more than one, matches.
		/// </summary>
		private static T Listed<T>(IEnumerable<Registered> items, Prescription.RID rid) => (T)items.Single(item => item.rid().toString() == rid.toString());

		/// <summary>The reference source (product code) a prescription is written against.</summary>
		private sealed class ReferenceSource : be.recipe.api.text.ExtendableString
		{
			internal ReferenceSource(string value) : base(value) { }
		}
	}
}
