/*
 * Drives PrescriberIntegrationModuleV4Impl and its hospital and dev variants against the central
 * service. The tests create prescriptions from generated KMEHR, read them back, list them, revoke
 * them, set visions, and cover notifications, feedback and validation properties. Most tests sign
 * in as the prescriber through SignIn, and some switch to the executor and back, since the session
 * is shared by the whole process. Kmehr builds each prescription and returns the expiration date
 * it wrote, so a date passed to createPrescription matches the one in the XML.
 */
using System;
using System.Linq;
using System.Text;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.prescriber;
using be.business.connector.recipe.prescriber.dto;
using be.recipe.api;
using be.recipe.api.prescriber;
using be.recipe.services.core;
using be.recipe.services.prescriber;
using Xunit;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
using VisionOtherPrescribers = be.recipe.api.prescriber.VisionOtherPrescribers;

namespace Program.Tests.Prescriber
{
	public class PrescriberTests
	{
		/// <summary>The test patient (config/patient.properties).</summary>
		private const string PATIENT = "84071230581";
		/// <summary>
		/// The pharmacy's NIHII as the SAML assertion of the executor profile carries it;
		/// notifications are sent to it.
		/// </summary>
		private const string PHARMACY = "21000001";
		/// <summary>
		/// The sender id the pharmacy sees on notifications and the addressee of its feedback.
		/// </summary>
		private const string PRESCRIBER = "10000001001";

		[Fact]
		public void CreatedPrescriptionIsReadBackAsSentAndListedAsOpen()
		{
			var prescriber = SignIn();
			var (kmehr, expiration) = Kmehr("single");
			// The first argument is the feedback flag, true here; the returned RID is the handle
			// for every later call.
			var rid = prescriber.createPrescription(true, PATIENT, kmehr, "P0", null, expiration);

			var read = prescriber.getPrescription(rid);
			Assert.Equal(kmehr, read.getPrescription());
			Assert.Equal(PATIENT, read.getPatientId());
			// A new prescription starts as NOT_DELIVERED.
			Assert.Equal(PrescriptionStatus.NOT_DELIVERED, prescriber.getData(StatusParam(rid)).getPrescriptionStatus());
			var open = new ListOpenRidsParam();
			open.setPatientId(PATIENT);
			Assert.Contains(rid, prescriber.getData(open).getPrescriptions().toArray().Cast<string>());
			var history = new ListRidsHistoryParam();
			history.setPatientId(PATIENT);
			// The RID must show up both in the open list and in the history of the patient.
			Assert.Contains(rid, prescriber.getData(history).getItems().toArray().Cast<ListRidsHistoryResultItem>().Select(i => i.getRid()));
		}

		[Fact]
		public void ExpirationDateOutOfRangeIsRefusedWithItsLabel()
		{
			var prescriber = SignIn();
			// Yesterday is too early and gets the plain expirationdate3 label.
			var (past, yesterday) = Kmehr("past", DateTime.Today.AddDays(-1));
			var e = Assert.Throws<IntegrationModuleValidationException>(() => prescriber.createPrescription(false, PATIENT, past, "P0", null, yesterday));
			Assert.Equal(I18nHelper.getLabel("error.validation.expirationdate3"), e.getMessage());
			// The service names the last valid expiration date, which the connector puts into its label.
			var (late, later) = Kmehr("late", DateTime.Today.AddYears(2));
			e = Assert.Throws<IntegrationModuleValidationException>(() => prescriber.createPrescription(false, PATIENT, late, "P0", null, later));
			// Two years ahead is refused, and the label carries today plus one year, formatted
			// yyyy-MM-dd, as the last valid date.
			Assert.Equal(I18nHelper.getLabel("error.validation.expirationdate2", DateTime.Today.AddYears(1).ToString("yyyy-MM-dd")), e.getMessage());
		}

		[Theory]
		[InlineData("prepared")]
		[InlineData("hospital")]
		[InlineData("dev")]
		public void EveryPrescriberModuleCreatesAndReadsBack(string variant)
		{
			// Only the hospital variant signs in with the hospital-prescriber profile; dev and
			// prepared use the ordinary prescriber.
			Support.Platform.SignIn(variant == "hospital" ? "hospital-prescriber" : "prescriber");
			PrescriberIntegrationModuleV4 prescriber = variant == "hospital" ? new HospitalPrescriberIntegrationModuleV4Impl()
				: variant == "dev" ? new PrescriberIntegrationModuleDevV4Impl() : new PrescriberIntegrationModuleV4Impl();
			// The prepared variant calls prepareCreatePrescription for the patient before
			// creating; the others create directly, through the overload without an expiration
			// date.
			if (variant == "prepared")
				prescriber.prepareCreatePrescription(PATIENT);
			var (kmehr, _) = Kmehr(variant, DateTime.Today.AddMonths(3));
			var rid = prescriber.createPrescription(false, PATIENT, kmehr, "P0");
			Assert.Equal(kmehr, prescriber.getPrescription(rid).getPrescription());
		}

		[Fact]
		public void BulkCreatesEachPrescription()
		{
			var prescriber = SignIn();
			var dtos = new java.util.ArrayList();
			// Two DTOs numbered 1 and 2, each with its own KMEHR; only the bytes of the Kmehr
			// result are used.
			for (int i = 1; i <= 2; i++)
				dtos.add(new CreatePrescriptionDTO(i, false, PATIENT, Kmehr("bulk " + i, DateTime.Today.AddMonths(3)).kmehr, "P0", null));
			var created = prescriber.createPrescriptions(dtos).toArray().Cast<CreatePrescriptionDTO>().ToList();
			// Each returned DTO carries its RID and an error flag; none may be flagged, and each
			// RID must read back its own content.
			Assert.All(created, dto => Assert.False(dto.isErrorOccured()));
			Assert.All(created, dto => Assert.Equal(dto.getPrescription(), prescriber.getPrescription(dto.getRid()).getPrescription()));
		}

		[Fact]
		public void VisionForExecutorsAndOtherPrescribersIsStored()
		{
			const string patient = "88061545614"; // alone on the pharmacy's first page of open prescriptions
			var prescriber = SignIn();
			// The patient is also written into the KMEHR, so the prescription belongs to this
			// patient and not to the default one.
			var (kmehr, expiration) = Kmehr("vision", DateTime.Today.AddMonths(2), patient);
			var rid = prescriber.createPrescription(false, patient, kmehr, "P0", null, VisionOtherPrescribers.LOCKED, expiration);
			Assert.Equal(VisionOtherPrescribers.LOCKED, Listed(prescriber, patient, rid).visionOtherPrescribers());

			// The vision for other prescribers is switched from LOCKED to OPEN by RID.
			prescriber.update(new PutVisionOtherPrescribers(Prescription.RID.prescriptionID(rid), VisionOtherPrescribers.OPEN));
			Assert.Equal(VisionOtherPrescribers.OPEN, Listed(prescriber, patient, rid).visionOtherPrescribers());

			// OpenForThePharmacy leaves the session as the executor, hence the SignIn that follows
			// before the prescriber writes again; the module it returns is dropped.
			Assert.Contains(rid, OpenForThePharmacy(patient));
			SignIn();
			var vision = new PutVisionParam();
			vision.setRid(rid);
			vision.setVision("LOCKED");
			// Setting the executor vision to LOCKED removes the RID from the open list of the
			// pharmacy.
			vision.setType(VisionType.EXECUTORS);
			prescriber.putData(vision);
			Assert.DoesNotContain(rid, OpenForThePharmacy(patient));
		}

		[Fact]
		public void RevokedPrescriptionCannotBeRevokedAgain()
		{
			var prescriber = SignIn();
			var (kmehr, expiration) = Kmehr("revoke");
			var rid = prescriber.createPrescription(false, PATIENT, kmehr, "P0", null, expiration);
			prescriber.revokePrescription(rid, "wrong dose");
			Assert.Equal(PrescriptionStatus.REVOKED, prescriber.getData(StatusParam(rid)).getPrescriptionStatus());

			// A second revoke throws, and its message names the RID.
			var again = Assert.Throws<IntegrationModuleException>(() => prescriber.revokePrescription(rid, "again"));
			Assert.Contains(rid, again.getMessage());
			var unknown = Assert.Throws<IntegrationModuleException>(() => prescriber.revokePrescription("BEP0ZZZZZZZZ", "unknown"));
			Assert.False(string.IsNullOrEmpty(unknown.getMessage()));
			// The message is a resolved text, not a raw label key; the label keys used in these
			// tests all begin with error.
			Assert.DoesNotContain("error.", unknown.getMessage());
		}

		[Fact]
		public void NotificationReachesThePharmacy()
		{
			var prescriber = SignIn();
			var (notification, _) = Kmehr("notification");
			// This KMEHR document is accepted as a notification to the pharmacy.
			prescriber.sendNotification(notification, PATIENT, PHARMACY);
			// An element that the KMEHR schema does not declare is no notification.
			var e = Assert.Throws<IntegrationModuleValidationException>(() => prescriber.sendNotification(Encoding.UTF8.GetBytes("<note>hello</note>"), PATIENT, PHARMACY));
			Assert.Equal(I18nHelper.getLabel("error.xml.invalid"), e.getMessage());

			Support.Platform.SignIn("executor");
			var items = new ExecutorIntegrationModuleV4Impl().listNotifications(true).toArray().Cast<be.recipe.services.executor.ListNotificationsItem>();
			// The executor's list, fetched with true, must hold an item with exactly the sent
			// bytes and the prescriber as its sender.
			Assert.Contains(items, item => item.getContent().SequenceEqual(notification) && item.getSentBy() == PRESCRIBER);
		}

		[Fact]
		public void FeedbackOfThePharmacyIsListedAndItsFlagUpdated()
		{
			var prescriber = SignIn();
			var (kmehr, expiration) = Kmehr("feedback");
			// Created with feedback allowed, so the pharmacy may answer it.
			var rid = prescriber.createPrescription(true, PATIENT, kmehr, "P0", null, expiration);
			var (feedback, _) = Kmehr("delivered the generic product");
			Support.Platform.SignIn("executor");
			// The pharmacy sends its feedback to PRESCRIBER for this RID.
			new ExecutorIntegrationModuleV4Impl().createFeedback(PRESCRIBER, rid, feedback);

			// Back to the prescriber for listFeedback; the new module that SignIn returns is not
			// needed.
			SignIn();
			var item = prescriber.listFeedback(true).toArray().Cast<be.business.connector.recipe.prescriber.domain.ListFeedbackItem>().Single(i => i.getRid() == rid);
			Assert.Null(item.getLinkedException());
			Assert.Equal(feedback, item.getContent());
			prescriber.updateFeedbackFlag(rid, false);
			// Turning the flag off shows up on the prescription read back.
			Assert.False(prescriber.getPrescription(rid).isFeedbackAllowed().booleanValue());
		}

		[Fact]
		public void ValidationPropertiesComeFromTheService()
		{
			var properties = SignIn().getData(new ValidationPropertiesParam());
			// Exactly one property is expected: the XPath of the expiration date.
			var entry = Assert.Single(properties.getProperties().getEntries().toArray().Cast<ValidationPropertiesResult.Properties.Entry>());
			Assert.Equal(("expirationdate.xpath", "//expirationdate/date"), (entry.getKey(), entry.getValue()));
			Assert.False(string.IsNullOrEmpty(properties.getServerPropertiesVersion()));
		}

		[Fact]
		public void ListPrescriptionsPagesAndDecrypts()
		{
			// No other test uses this patient, so the two windows can be checked against a known
			// total of 11.
			const string patient = "77031212388";
			var prescriber = SignIn();
			var dtos = new java.util.ArrayList();
			for (int i = 1; i <= 11; i++)
				dtos.add(new CreatePrescriptionDTO(i, false, patient, Kmehr("list " + i, DateTime.Today.AddMonths(3), patient).kmehr, "P0", null));
			// Maps each RID to its content, so every decrypted entry can be checked against what
			// was sent.
			var sent = prescriber.createPrescriptions(dtos).toArray().Cast<CreatePrescriptionDTO>().ToDictionary(d => d.getRid(), d => Encoding.UTF8.GetString(d.getPrescription()));

			var first = prescriber.list(new ListPrescriptions { patient = be.recipe.api.patient.Patient.ID.patientID(patient), window = be.recipe.api.series.Window.offset(0).count(10) });
			// Windows at offset 0 and offset 10, each of count 10: with 11 = 10 + 1 prescriptions,
			// the first reports more and the second holds the rest and reports none.
			var second = prescriber.list(new ListPrescriptions { patient = be.recipe.api.patient.Patient.ID.patientID(patient), window = be.recipe.api.series.Window.offset(10).count(10) });
			Assert.True(first.hasMore());
			Assert.False(second.hasMore());
			var listed = first.list().toArray().Concat(second.list().toArray()).Cast<ListPrescriptions.Response.PlainText>().ToList();
			Assert.Equal(11, listed.Count);
			// rid() is converted to a string to match the keys of the dictionary.
			Assert.All(listed, entry => Assert.Equal(sent[entry.rid().ToString()], entry.prescriptionContent()));
		}

		private static PrescriberIntegrationModuleV4Impl SignIn()
		{
			Support.Platform.SignIn("prescriber");
			return new PrescriberIntegrationModuleV4Impl();
		}

		private static GetPrescriptionStatusParam StatusParam(string rid)
		{
			var param = new GetPrescriptionStatusParam();
			param.setRid(rid);
			return param;
		}

		/// <summary>The prescription as the prescriber's list of the patient shows it.</summary>
		private static ListPrescriptions.Response Listed(PrescriberIntegrationModuleV4Impl prescriber, string patient, string rid)
			=> prescriber.list(new ListPrescriptions { patient = be.recipe.api.patient.Patient.ID.patientID(patient) }).list().toArray()
				.Cast<ListPrescriptions.Response>().Single(entry => entry.rid().ToString() == rid);

		/// <summary>The RIDs the pharmacy lists as open for the patient (signs in as the pharmacy).</summary>
		private static string[] OpenForThePharmacy(string patient)
		{
			// The session is still the executor's after this returns.
			Support.Platform.SignIn("executor");
			var param = new be.recipe.services.executor.ListOpenPrescriptionsParam();
			param.setPatientId(patient);
			return new ExecutorIntegrationModuleV4Impl().listOpenPrescriptionsDecrypted(param).getPrescriptions().toArray()
				.Select(p => ((be.recipe.services.executor.GetOpenPrescriptionForExecutor)p).getRid()).ToArray();
		}

		/// <summary>
		/// Default expiration: two months from today, which the create calls accept.
		/// </summary>
		private static (byte[] kmehr, string expiration) Kmehr(string text) => Kmehr(text, DateTime.Today.AddMonths(2));

		/// <summary>A small KMEHR prescription (as the library's example writes it), valid until the expiration date.</summary>
		private static (byte[] kmehr, string expiration) Kmehr(string text, DateTime until, string patient = PATIENT)
		{
			// The same string goes into the expirationdate element and back to the caller.
			var expiration = until.ToString("yyyy-MM-dd");
			var xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
				"<kmehrmessage xmlns=\"http://www.draratro.belvilio.be/standards/kmehr/schema/v1\">" +
				"<header><standard><cd S=\"CD-STANDARD\" SV=\"1.19\">20161201</cd></standard>" +
				"<id S=\"ID-KMEHR\" SV=\"1.0\">1</id><date>" + DateTime.Today.ToString("yyyy-MM-dd") + "</date></header>" +
				"<folder><patient><id S=\"ID-PATIENT\" SV=\"1.0\">" + patient + "</id></patient>" +
				"<transaction><cd S=\"CD-TRANSACTION\" SV=\"1.10\">pharmaceuticalprescription</cd>" +
				"<expirationdate><date>" + expiration + "</date></expirationdate>" +
				"<item><cd S=\"CD-ITEM\" SV=\"1.11\">medication</cd><content><medicinalproduct><intendedname>" + text + "</intendedname></medicinalproduct></content>" +
				"</item></transaction></folder></kmehrmessage>";
			return (Encoding.UTF8.GetBytes(xml), expiration);
		}
	}
}
