/*
 * Repeats the jobs of the ExecutorTool tabs against the central service. Most tests first have the
 * prescriber create fresh prescriptions through Support.Prescriptions.Create, then sign in as an
 * executor, or as the patient first. They call the executor module as the tool's handlers do, with
 * an empty mandate holder and no holder type. Status reads the prescription's status after each
 * step, and Page builds the page numbers for the paged lists, which the tests walk until
 * hasMoreResults is false. The paged tests create PAGE_SIZE + 1 prescriptions, so at least two
 * pages must come back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;
using be.recipe.services.core;
using be.recipe.services.executor;
using Program.Tests.Support;
using Xunit;
using static Program.Tests.Support.Prescriptions;

namespace Program.Tests.Tool
{
	/// <summary>
	/// The jobs of ExecutorTool's tabs, through the module calls its handlers make with the params they build (mandate
	/// holder fields empty, no mandate holder type, the check boxes as the designer sets them).
	/// </summary>
	public class ToolJobTests
	{
		[Theory]
		[InlineData("executor")]
		[InlineData("hospital-executor")]
		public void GetPrescriptionReadsWhatThePrescriberWrote(string profile)
		{
			// Create signs in as the prescriber and returns the RID together with the exact KMEHR
			// text it sent.
			var (rid, content) = Create()[0];
			Platform.SignIn(profile);
			// GetPrescriptionButton_Click: the hospital module when the keystore path holds HOSPITAL.
			var result = profile == "executor"
				? new ExecutorIntegrationModuleV4Impl().getPrescription(rid, "", null)
				: new HospitalExecutorIntegrationModuleV4Impl().getPrescription(rid, "", null);

			Assert.Equal(content, IOUtils.strConvert(result.getPrescription()));
			Assert.Equal(PRESCRIBER, result.getPrescriberId());
			Assert.Equal(PATIENT, result.getPatientId());
			// The expiration date comes back as a Calendar; formatted yyyy-MM-dd, it must equal
			// the date two months ahead that Create wrote.
			Assert.Equal(DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd"), new java.text.SimpleDateFormat("yyyy-MM-dd").format(result.getExpirationDate().getTime()));
			// Reading a new prescription leaves it IN_PROCESS, under either profile.
			Assert.Equal("IN_PROCESS", Status(rid));
		}

		[Fact]
		public void GetAndMarkAsDeliveredReadsAndDelivers()
		{
			var (rid, content) = Create()[0];
			Platform.SignIn("executor");
			// The result is cast to GetPrescriptionForExecutorResultSealed to reach getRid.
			var result = (GetPrescriptionForExecutorResultSealed)new ExecutorIntegrationModuleV4Impl().getAndMarkAsDelivered(rid, "", null);

			Assert.Equal(rid, result.getRid());
			Assert.Equal(content, IOUtils.strConvert(result.getPrescription()));
			Assert.Equal("DELIVERED", Status(rid));

			// GetDeliverdPrescriptionButton_Click: the pharmacy that delivered it reads it again.
			Assert.Equal(content, IOUtils.strConvert(new ExecutorIntegrationModuleV4Impl().getPrescription(rid, "", null, true).getPrescription()));
			// Reading it again with the trailing true leaves the status at DELIVERED.
			Assert.Equal("DELIVERED", Status(rid));
		}

		[Fact]
		public void MarkAsDeliveredUndeliveredArchivedChangeTheStatus()
		{
			var rid = Create()[0].Rid;
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			Assert.Equal("NOT_DELIVERED", Status(rid));
			module.markAsDelivered(rid, "", null);
			Assert.Equal("DELIVERED", Status(rid));
			module.markAsUndelivered(rid, "", null);
			// Undelivering returns the status to NOT_DELIVERED.
			Assert.Equal("NOT_DELIVERED", Status(rid));
			// It is delivered again first, so the test archives only a delivered prescription.
			module.markAsDelivered(rid, "", null);
			module.markAsArchived(rid, "", null);
			Assert.Equal("ARCHIVED", Status(rid));
		}

		[Fact]
		public void RevokedPrescriptionCannotBeDelivered()
		{
			var rid = Create()[0].Rid;
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			// The executor revokes with a reason; delivering it afterwards must fail.
			module.revokePrescription(rid, "Wrong dose", "", null);
			Assert.Equal("REVOKED", Status(rid));

			// showError prints the English messages of the connector's exception.
			var e = Assert.Throws<IntegrationModuleException>(() => module.markAsDelivered(rid, "", null));
			// Single requires exactly one English message among the localised ones; it must name
			// the RID and say revoked.
			var english = e.getMessages().toArray().Cast<LocalisedString>().Single(m => m.getLang() == LangageType.EN).getValue();
			Assert.Contains(rid, english);
			Assert.Contains("revoked", english);
		}

		[Theory]
		[InlineData("BEP123")]
		[InlineData("")]
		public void WrongRidComesBackAsTheConnectorsMessage(string rid)
		{
			Platform.SignIn("executor");
			// Both a short RID and an empty one throw the same kind of error.
			var e = Assert.Throws<IntegrationModuleException>(() => new ExecutorIntegrationModuleV4Impl().getPrescription(rid, "", null));
			// messages empty: showError shows "Error: " + the message.
			Assert.Equal(0, e.getMessages().size());
			// The message is exactly the rid.invalid label formatted with the given RID, the empty
			// string included.
			Assert.Equal(I18nHelper.getLabel("error.validation.rid.invalid", new object[] { rid }), e.getMessage());
		}

		[Fact]
		public void FeedbackReachesThePrescriber()
		{
			var rid = Create(feedback: true)[0].Rid;
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			var prescription = module.getPrescription(rid, "", null);
			// Because it was created with feedback true, the prescription reports feedback as
			// allowed.
			Assert.True(prescription.isFeedbackAllowed().booleanValue());
			// CreateFeedbackBtn_Click with the tool's default content (ExecutorTool.resx, CreateFeedbackContent.Text).
			var text = XDocument.Load(Path.Combine(Platform.Root, "003_ExecutorTool", "src", "ExecutorTool.resx")).Root
				.Elements("data").Single(d => (string)d.Attribute("name") == "CreateFeedbackContent.Text").Element("value").Value;
			// The prescriber id goes through long.Parse and back, which drops any leading zeros:
			// 0123 would become 123, while 10000001001 stays as it is.
			module.createFeedback(long.Parse(prescription.getPrescriberId()).ToString(), rid, Encoding.UTF8.GetBytes(text), "", null);

			Platform.SignIn("prescriber");
			var feedback = new PrescriberIntegrationModuleV4Impl().listFeedback(true).toArray()
				.Cast<be.business.connector.recipe.prescriber.domain.ListFeedbackItem>().Single(f => f.getRid() == rid);
			// The prescriber's list must hold exactly one feedback for the RID, carrying the text
			// sent.
			Assert.Equal(text, Encoding.UTF8.GetString(feedback.getContent()));
		}

		[Fact]
		public void NotificationOfThePrescriberIsListed()
		{
			Platform.SignIn("prescriber");
			// A random marker makes the notification text unique, so Single below finds only this
			// one.
			var text = Kmehr(Guid.NewGuid().ToString("N"), DateTime.Today.ToString("yyyy-MM-dd"));
			new PrescriberIntegrationModuleV4Impl().sendNotification(Encoding.UTF8.GetBytes(text), PATIENT, PHARMACY, null);

			Platform.SignIn("executor");
			// ListNotificationsButton_Click: "Unread Only" is checked and passed inverted.
			var notifications = new ExecutorIntegrationModuleV4Impl().listNotifications(false, "", null).toArray()
				.Cast<be.business.connector.recipe.executor.domain.ListNotificationsItem>();
			// The received bytes are compared as text, after IOUtils.strConvert.
			var notification = notifications.Single(n => IOUtils.strConvert(n.getContent()) == text);
			Assert.Equal(PRESCRIBER, notification.getSentBy());
			// The sent date must be today, formatted like the expiration dates.
			Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), new java.text.SimpleDateFormat("yyyy-MM-dd").format(notification.getSentDate().getTime()));
		}

		[Fact]
		public void OpenPrescriptionsArePagedViewedAndPutInProcess()
		{
			// PAGE_SIZE + 1 = 11 prescriptions for the test patient, so more than one page must
			// come back.
			var created = Create(PAGE_SIZE + 1);
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			var listed = new List<GetOpenPrescriptionForExecutor>();
			ListOpenPrescriptionsResult page;
			int number = 0;
			do
			{
				// GetOpenPrescriptionsList: the page, the patient and the mandate holder; then decrypted.
				var param = new ListOpenPrescriptionsParam();
				// number++ sends 0 first, then 1, and so on; after the loop, number is the count
				// of pages fetched.
				param.setPage(Page(number++));
				param.setPatientId(PATIENT);
				param.setMandateHolderId("");
				// The page from getData goes through decryptListOpenPrescriptionsResult before its
				// content is compared.
				page = module.decryptListOpenPrescriptionsResult(module.getData(param));
				Assert.True(page.getPrescriptions().size() <= PAGE_SIZE);
				listed.AddRange(page.getPrescriptions().toArray().Cast<GetOpenPrescriptionForExecutor>());
			} while (page.getHasMoreResults().booleanValue());
			Assert.True(number > 1);

			// View: the decrypted content of each listed RID.
			foreach (var (rid, content) in created)
				Assert.Equal(content, Encoding.UTF8.GetString(listed.Single(p => p.getRid() == rid).getPrescription()));

			var put = new PutRidsInProcessParam();
			put.getRids().add(created[0].Rid);
			put.setMandateHolderId("");
			// Putting the first RID in process must show in its status.
			module.putData(put);
			Assert.Equal("IN_PROCESS", Status(created[0].Rid));
		}

		[Fact]
		public void RidsInProcessArePaged()
		{
			var created = Create(PAGE_SIZE + 1);
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			var put = new PutRidsInProcessParam();
			// The RIDs are boxed to objects for Arrays.asList and then added all at once.
			put.getRids().addAll(java.util.Arrays.asList(created.Select(c => (object)c.Rid).ToArray()));
			module.putData(put);

			var listed = new List<string>();
			ListRidsInProcessResult page;
			int number = 0;
			do
			{
				var param = new ListRidsInProcessParam();
				param.setPage(Page(number++));
				param.setMandateHolderId("");
				page = module.getData(param);
				Assert.True(page.getRids().size() <= PAGE_SIZE);
				listed.AddRange(page.getRids().toArray().Cast<string>());
			} while (page.getHasMoreResults().booleanValue());
			Assert.True(number > 1);
			// Subset: every created RID must be among the listed ones, which may hold more.
			Assert.Subset(listed.ToHashSet(), created.Select(c => c.Rid).ToHashSet());
		}

		[Fact]
		public void RidHistoryIsPaged()
		{
			var created = Create(PAGE_SIZE + 1);
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			var listed = new List<ListRidsHistoryResultItem>();
			ListRidsHistoryResult page;
			int number = 0;
			do
			{
				// ListRidsHistory: "active results" is checked by default.
				var param = new ListRidsHistoryParam();
				param.setPage(Page(number++));
				param.setPatientId(PATIENT);
				param.setMandateHolderId("");
				// Only active results are requested, and each created RID must be among them,
				// still NOT_DELIVERED.
				param.setActiveResults(java.lang.Boolean.TRUE);
				page = module.getData(param);
				Assert.True(page.getItems().size() <= PAGE_SIZE);
				listed.AddRange(page.getItems().toArray().Cast<ListRidsHistoryResultItem>());
			} while (page.getHasMoreResults().booleanValue());
			Assert.True(number > 1);
			foreach (var (rid, _) in created)
				Assert.Equal("NOT_DELIVERED", listed.Single(i => i.getRid() == rid).getPrescriptionStatus().name());
		}

		[Theory]
		[InlineData("executor", PHARMACY)]
		[InlineData("hospital-executor", "71000001")]
		public void ReservationsArePagedAndViewed(string profile, string executorId)
		{
			// The patient reserves each new RID at the executor under test; the hospital
			// executor's id is passed as given.
			var created = Create(PAGE_SIZE + 1);
			Platform.SignIn("patient");
			var patient = new PatientIntegrationModuleV4Impl();
			foreach (var (rid, _) in created)
			{
				var reservation = new be.recipe.services.patient.CreateReservationParam();
				reservation.setRid(rid);
				reservation.setExecutorId(executorId);
				patient.putData(reservation);
			}

			Platform.SignIn(profile);
			var module = new ExecutorIntegrationModuleV4Impl();
			var listed = new List<ListReservationsResultItem>();
			ListReservationsResult page;
			int number = 0;
			do
			{
				// ListReservations: the calendar is on and defaults to today, midnight.
				var param = new ListReservationsParam();
				param.setPage(Page(number++));
				param.setMandateHolderId("");
				var start = java.util.Calendar.getInstance();
				// The start date is today at 00:00:00, parsed through the SimpleDateFormat of
				// Java.
				start.setTime(new java.text.SimpleDateFormat("dd/MM/yyyy hh:mm:ss").parse(DateTime.Today.ToString("dd/MM/yyyy") + " 00:00:00"));
				param.setStartDate(start);
				// Each page passes through decryptListReservationsResult before the content check.
				page = module.decryptListReservationsResult(module.getData(param));
				Assert.True(page.getItems().size() <= PAGE_SIZE);
				listed.AddRange(page.getItems().toArray().Cast<ListReservationsResultItem>());
			} while (page.getHasMoreResults().booleanValue());
			Assert.True(number > 1);
			// View: the decrypted prescription of the reserved RID.
			foreach (var (rid, content) in created)
				Assert.Equal(content, Encoding.UTF8.GetString(listed.Single(i => i.getRid() == rid).getPrescription().getPrescription()));
		}

		[Fact]
		public void MandatesOfTheUserAreListed()
		{
			Platform.SignIn("executor");
			// ListMandates: the mandate holder is the user (user.inss); the mandates are the stand-in's settings.
			var param = new ListRelationsParam();
			// The user.inss property of the signed-in user is the mandate holder.
			param.setMandateHolderId(PropertyHandler.getInstance().getProperty("user.inss"));
			var mandates = new ExecutorIntegrationModuleV4Impl().getData(param).getItems().toArray().Cast<ListRelationsItem>();
			// Exactly these two mandates, in this order: the test patient with GMH and another
			// SSIN with PMH.
			Assert.Equal(new[] { PATIENT + " GMH", "85073003328 PMH" }, mandates.Select(m => m.getPatientId() + " " + m.getMandateHolderType().name()));
		}

		/// <summary>GetPrescriptionStatusButton_Click: the status the tool shows.</summary>
		private static string Status(string rid)
		{
			// Uses the current session, so callers sign in as an executor first; it returns the
			// enum's name for string comparison.
			var param = new GetPrescriptionStatusParam();
			param.setRid(rid);
			param.setMandateHolderId("");
			return new ExecutorIntegrationModuleV4Impl().getData(param).getPrescriptionStatus().name();
		}

		private static Page Page(int number)
		{
			var page = new Page();
			// The page number goes into Page as a BigInteger.
			page.setPageNumber(java.math.BigInteger.valueOf(number));
			return page;
		}
	}
}
