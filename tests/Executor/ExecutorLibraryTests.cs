/*
 * Tests drive the executor module as a library caller would, on prescriptions made by
 * Prescriptions.Create, signing in with Platform.SignIn before each module is built. The mock test
 * instead only initializes ApplicationConfig. Listing variants are compared by paging through them
 * with OpenPrescriptions and decoding one rid's bytes with Content. Reservation listings start
 * from a Calendar that Since builds out of a .NET DateTime. A Java result is read by turning its
 * collection into an array and casting it to the expected element type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using be.business.connector.common;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.mock;
using be.business.connector.recipe.patient;
using be.recipe.services.core;
using be.recipe.services.executor;
using Program.Tests.Support;
using Xunit;
using static Program.Tests.Support.Prescriptions;

namespace Program.Tests.Executor
{
	/// <summary>The executor module's calls beyond the tool, as a library user makes them.</summary>
	public class ExecutorLibraryTests
	{
		[Fact]
		public void ListOpenPrescriptionsDecryptedVariantsGiveTheContent()
		{
			// Create returns (rid, content) pairs, and only the first one is used here.
			var (rid, content) = Create()[0];
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();

			Assert.Equal(content, Content(OpenPrescriptions(module.listOpenPrescriptionsDecrypted), rid));
			// Clear session: the next listings start without the sessions kept from this one.
			module.clearSession();
			Assert.Equal(content, Content(OpenPrescriptions(module.listOpenPrescriptionsDecryptedSingleThreaded), rid));
			// The with-exceptions variant answers a map whose keys are the prescriptions, so the
			// lambda copies those keys and the has-more flag into a plain
			// ListOpenPrescriptionsResult. The same paging helper can then read it, and each page
			// asserts that no exception was recorded.
			var withExceptions = OpenPrescriptions(param =>
			{
				var result = module.listOpenPrescriptionsWithExceptionsDecrypted(param);
				Assert.False(result.exceptionOccurred());
				var list = new ListOpenPrescriptionsResult();
				list.getPrescriptions().addAll(result.getPrescriptions().keySet());
				list.setHasMoreResults(result.getHasMoreResults());
				return list;
			});
			Assert.Equal(content, Content(withExceptions, rid));

			// A prescription that can't be unsealed fails the list instead of coming back still sealed.
			var param = new ListOpenPrescriptionsParam();
			param.setPatientId(PATIENT);
			// getData gives the listing that decryptListOpenPrescriptionsResult works on, and the
			// first entry's bytes are replaced by the plain UTF-8 content.
			var listed = module.getData(param);
			listed.getPrescriptions().toArray().Cast<GetOpenPrescriptionForExecutor>().First().setPrescription(Encoding.UTF8.GetBytes(content));
			Assert.Throws<be.business.connector.core.exceptions.IntegrationModuleException>(() => module.decryptListOpenPrescriptionsResult(listed));
		}

		[Fact]
		public void ListReservationsDecryptedVariantsGiveTheContent()
		{
			var (rid, content) = Create()[0];
			// The time is taken before the reservation exists, so Since(before) covers the moment
			// the reservation is made.
			var before = DateTime.Now;
			// The reservation has to be made by the patient through the patient module; only after
			// that does the executor sign in to list it.
			Platform.SignIn("patient");
			var reservation = new be.recipe.services.patient.CreateReservationParam();
			reservation.setRid(rid);
			reservation.setExecutorId(PHARMACY);
			new PatientIntegrationModuleV4Impl().putData(reservation);

			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			// Single fails the test if the rid is listed zero times or more than once.
			var decrypted = module.listReservationsDecrypted(Since(before)).getItems().toArray().Cast<ListReservationsResultItem>();
			Assert.Equal(content, Encoding.UTF8.GetString(decrypted.Single(i => i.getRid() == rid).getPrescription().getPrescription()));

			var withExceptions = module.listReservationsDecryptedWithExceptions(Since(before));
			Assert.False(withExceptions.exceptionOccurred());
			// Here the items are the keys of the returned map, so the key set is searched.
			var item = withExceptions.getItems().keySet().toArray().Cast<ListReservationsResultItem>().Single(i => i.getRid() == rid);
			Assert.Equal(content, Encoding.UTF8.GetString(item.getPrescription().getPrescription()));

			// Prescriptions created at the same instant keep each their reservation, and one without a date is kept too.
			var sameInstant = new be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions();
			foreach (var other in new[] { "BEP0AAAAAAAA", "BEP0BBBBBBBB" })
			{
				var reserved = new ListReservationsResultItem();
				reserved.setRid(other);
				reserved.setCreationDate(item.getCreationDate());
				// Both items share one creation date but differ in rid, and each is added with
				// null as the second argument.
				sameInstant.addItem(reserved, null);
			}
			Assert.Equal(2, sameInstant.getItems().size());
			sameInstant.addItem(new ListReservationsResultItem(), null);
			Assert.Equal(3, sameInstant.getItems().size());
		}

		[Fact]
		public void GetAndMarkAsDeliveredInABatch()
		{
			// Three prescriptions give the batch call more than one rid to handle.
			var created = Create(3);
			Platform.SignIn("executor");
			var module = new ExecutorIntegrationModuleV4Impl();
			// The rids are gathered into a java.util.ArrayList to pass them to the module call.
			var rids = new java.util.ArrayList();
			foreach (var (rid, _) in created)
				rids.add(rid);

			// Results are matched by rid below, not by position, so their order does not matter.
			var results = module.getAndMarkAsDelivered(rids).toArray().Cast<GetPrescriptionForExecutorResultSealed>().ToList();

			Assert.Equal(created.Count, results.Count);
			foreach (var (rid, content) in created)
			{
				Assert.Equal(content, Encoding.UTF8.GetString(results.Single(r => r.getRid() == rid).getPrescription()));
				var status = new GetPrescriptionStatusParam();
				status.setRid(rid);
				// After the single batch call, each rid's status is read back separately and must
				// be DELIVERED.
				Assert.Equal(PrescriptionStatus.DELIVERED, module.getData(status).getPrescriptionStatus());
			}
		}

		[Fact]
		public void ListMandatesAnswersTheMandatesHeld()
		{
			Platform.SignIn("executor");
			var request = be.recipe.api.executor.ListMandatesByMandateHolder.requestByMandateHolder(be.recipe.api.patient.Patient.ID.patientID(PATIENT));
			// listMandates answers a stream, which is collected into a Java list so its size can
			// be read.
			var mandates = (java.util.List)new ExecutorIntegrationModuleV4Impl().listMandates(request).collect(java8.util.stream.Collectors.toList());
			// The patient holds one mandate of the stand-in's settings (stubs/RecipeServer/server.properties).
			Assert.Equal(1, mandates.size());
		}

		[Fact]
		public void MockModuleAnswersWithoutConfiguration()
		{
			// No sign-in happens here; the mock is built right after ApplicationConfig is
			// initialized.
			ApplicationConfig.getInstance().initialize();
			var mock = new ExecutorIntegrationModuleV4Mock();
			var open = mock.getData(new ListOpenPrescriptionsParam());
			Assert.False(open.getHasMoreResults().booleanValue());
			// Assert.All also passes on an empty list, so this only checks the rids of whatever
			// entries come back.
			Assert.All(open.getPrescriptions().toArray().Cast<GetOpenPrescriptionForExecutor>(), p => Assert.StartsWith("BEP0", p.getRid()));
			Assert.NotNull(mock.getData(new GetPrescriptionStatusParam()).getPrescriptionStatus());
		}

		[Fact]
		public void DevModuleReadsAPrescription()
		{
			var (rid, content) = Create()[0];
			Platform.SignIn("executor");
			// The dev module's result is decoded straight as UTF-8 and must equal the created
			// content.
			var result = new ExecutorIntegrationModuleDevV4Impl().getPrescription(rid);
			Assert.Equal(content, Encoding.UTF8.GetString(result.getPrescription()));
		}

		/// <summary>All pages of the patient's open prescriptions, as the given list call answers them.</summary>
		private static List<GetOpenPrescriptionForExecutor> OpenPrescriptions(Func<ListOpenPrescriptionsParam, ListOpenPrescriptionsResult> list)
		{
			var all = new List<GetOpenPrescriptionForExecutor>();
			ListOpenPrescriptionsResult page;
			// Page numbers start at 0 and go up by one per request, so if page 0 reports more
			// results and page 1 doesn't, pages 0 and 1 are fetched.
			int number = 0;
			do
			{
				// A fresh parameter object is built for each page rather than changing the
				// previous one.
				var param = new ListOpenPrescriptionsParam();
				param.setPatientId(PATIENT);
				param.setPage(new Page());
				param.getPage().setPageNumber(java.math.BigInteger.valueOf(number++));
				page = list(param);
				all.AddRange(page.getPrescriptions().toArray().Cast<GetOpenPrescriptionForExecutor>());
			} while (page.getHasMoreResults().booleanValue());
			return all;
		}

		private static string Content(List<GetOpenPrescriptionForExecutor> prescriptions, string rid)
			=> Encoding.UTF8.GetString(prescriptions.Single(p => p.getRid() == rid).getPrescription());

		/// <summary>The reservations changed since then (one page).</summary>
		private static ListReservationsParam Since(DateTime then)
		{
			var param = new ListReservationsParam();
			var start = java.util.Calendar.getInstance();
			// DateTimeOffset of a local DateTime.Now carries its offset, so the Unix milliseconds
			// mark the same instant in the Java Calendar.
			start.setTimeInMillis(new DateTimeOffset(then).ToUnixTimeMilliseconds());
			// Only the start date is set on the parameter.
			param.setStartDate(start);
			return param;
		}
	}
}
