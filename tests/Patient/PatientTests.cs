/*
 * Tests exercise the patient module on prescriptions that a prescriber created through
 * Prescriptions.Create. Prescribe switches the session to the patient, and Module is called after
 * that sign-in. Small builders make the status, vision and reservation parameters. Listed finds
 * one rid in a patient listing by walking its Java iterator. Refusals are checked by comparing the
 * exception message with the I18nHelper label for the expected key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;
using be.recipe.services.core;
using be.recipe.services.patient;
using Program.Tests.Support;
using Xunit;

namespace Program.Tests.Patient
{
	/// <summary>The patient's jobs through PatientIntegrationModuleV4Impl, on prescriptions a prescriber created.</summary>
	public class PatientTests
	{
		/// <summary>Another patient than the one of config/patient.properties.</summary>
		private const string OTHER_PATIENT = "85073003328";

		[Fact]
		public void GetsOwnPrescriptionWithItsContent()
		{
			// Prescribe leaves the patient signed in, so the module built next acts as that
			// patient.
			var (rid, content) = Prescribe();
			var result = Module().getPrescription(rid);
			Assert.Equal(rid, result.getRid());
			Assert.Equal(Prescriptions.PATIENT, result.getPatientId());
			Assert.Equal(content, Encoding.UTF8.GetString(result.getPrescription()));
		}

		[Fact]
		public void RevokesAnOpenPrescriptionOnlyOnce()
		{
			var (rid, _) = Prescribe();
			var module = Module();
			// A newly created prescription starts as NOT_DELIVERED, before any revocation.
			Assert.Equal(PrescriptionStatus.NOT_DELIVERED, module.getData(Status(rid)).getPrescriptionStatus());
			module.revokePrescription(rid, "no longer needed");
			Assert.Equal(PrescriptionStatus.REVOKED, module.getData(Status(rid)).getPrescriptionStatus());
			// Once the status is REVOKED, a second revocation raises IntegrationModuleException.
			Assert.Throws<IntegrationModuleException>(() => module.revokePrescription(rid, "again"));
		}

		[Fact]
		public void PutsAndGetsTheVision()
		{
			var (rid, _) = Prescribe();
			var module = Module();
			// The vision is the pharmacy id followed by "-PHARMACY.NIHII", and it is read back
			// unchanged.
			module.putData(Vision(rid, Prescriptions.PHARMACY + "-PHARMACY.NIHII"));
			var read = new GetVisionParam();
			read.setRid(rid);
			Assert.Equal(Prescriptions.PHARMACY + "-PHARMACY.NIHII", module.getData(read).getVision());
			var e = Assert.Throws<IntegrationModuleException>(() => module.putData(Vision(rid, "everybody")));
			// The expected message is the label for the invalid-vision key, formatted with the
			// rejected value.
			Assert.Equal(I18nHelper.getLabel("error.validation.vision.invalid.message", "everybody"), e.getMessage());
		}

		[Fact]
		public void ReservesAtAPharmacyOnce()
		{
			var (rid, _) = Prescribe();
			var module = Module();
#pragma warning disable CS0612, CS0618 // putData(CreateReservationParam) is deprecated
			module.putData(Reservation(rid));
			// The reservation shows up in the open listing as the pharmacy's id in
			// reservedAtNihii.
			Assert.Equal(Prescriptions.PHARMACY, Listed(module.listOpenPrescriptions(new ListPatientPrescriptionsParam()), rid).getReservedAtNihii());
			// Reserving the same rid a second time raises IntegrationModuleException.
			Assert.Throws<IntegrationModuleException>(() => module.putData(Reservation(rid)));
#pragma warning restore CS0612, CS0618
		}

		[Fact]
		public void ListsOpenRidsAndOpenPrescriptionsAndDecryptsThem()
		{
			var (rid, content) = Prescribe();
			var module = Module();
			Assert.Contains(rid, module.getData(new ListOpenRidsParam()).getRids().toArray());
			var decrypted = module.decryptListPatientPrescriptionsResult(module.listOpenPrescriptions(new ListPatientPrescriptionsParam()));
			Assert.Equal(content, Encoding.UTF8.GetString(Listed(decrypted, rid).getPrescription()));

			// A prescription that can't be unsealed fails the list instead of coming back still sealed.
			var listed = module.listOpenPrescriptions(new ListPatientPrescriptionsParam());
			// Listed returns the entry object itself, so this edit changes the listing that is
			// passed to the decrypt call.
			Listed(listed, rid).setPrescription(Encoding.UTF8.GetBytes(content));
			Assert.Throws<IntegrationModuleException>(() => module.decryptListPatientPrescriptionsResult(listed));
		}

		[Fact]
		public void ListsOpenPrescriptionsInTheOrderAsked()
		{
			// Prescribe is not used here, so the patient sign-in is done explicitly after creating
			// two prescriptions.
			Prescriptions.Create(2);
			Platform.SignIn("patient");
			var sortedBy = new PrescriptionSortedBy.SortedBy();
			sortedBy.setAttribute(PrescriptionAttribute.CREATION_DATE);
			sortedBy.setOrder(SortOrder.ASCENDING);
			var param = new ListPatientPrescriptionsParam();
			param.setSortOptions(new PrescriptionSortedBy());
			param.getSortOptions().getSortedBies().add(sortedBy);
			var dates = new List<long>();
			for (var iterator = Module().listOpenPrescriptions(param).getPrescriptions().iterator(); iterator.hasNext();)
				dates.Add(((GetOpenPrescriptionForPatient)iterator.next()).getCreationDate().getTimeInMillis());
			// With fewer than two dates, the order check below would pass trivially.
			Assert.True(dates.Count > 1);
			// The dates must already be in ascending order; equal dates are allowed because
			// OrderBy keeps their relative order.
			Assert.Equal(dates.OrderBy(date => date), dates);
		}

		[Theory]
		[InlineData(OTHER_PATIENT, "error.getPrescription.illegalaccess")]
		[InlineData(null, "error.prescription.rid.unknown")]
		public void RefusesAnotherPatientsOrAnUnknownPrescription(string owner, string key)
		{
			// This rid is used only when owner is null.
			var rid = "BEP0ZZZZZZZZ";
			if (owner != null)
			{
				Platform.SignIn("prescriber");
				// The expiration is two months ahead in yyyy-MM-dd form, and it goes both into the
				// Kmehr content and into the call.
				var expiration = DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd");
				rid = new PrescriberIntegrationModuleV4Impl().createPrescription(false, owner, Encoding.UTF8.GetBytes(Prescriptions.Kmehr("other", expiration)), "P0", null, expiration);
			}
			// The session switches back to the patient, so getPrescription is tried as the test
			// patient.
			Platform.SignIn("patient");
			var e = Assert.Throws<IntegrationModuleException>(() => Module().getPrescription(rid));
			// For example, owner OTHER_PATIENT expects the label of
			// error.getPrescription.illegalaccess, while null expects
			// error.prescription.rid.unknown.
			Assert.Equal(I18nHelper.getLabel(key), e.getMessage());
		}

		/// <summary>A prescription for the test patient, created by the prescriber; then signed in as the patient.</summary>
		private static (string Rid, string Content) Prescribe()
		{
			// The first created pair is kept, and the sign-in afterwards makes the patient the
			// current user.
			var created = Prescriptions.Create()[0];
			Platform.SignIn("patient");
			return created;
		}

		private static PatientIntegrationModuleV4Impl Module() => new PatientIntegrationModuleV4Impl();

		private static GetPrescriptionStatusParam Status(string rid)
		{
			var param = new GetPrescriptionStatusParam();
			param.setRid(rid);
			return param;
		}

		private static PutVisionParam Vision(string rid, string vision)
		{
			var param = new PutVisionParam();
			param.setRid(rid);
			param.setVision(vision);
			return param;
		}

		private static CreateReservationParam Reservation(string rid)
		{
			var param = new CreateReservationParam();
			param.setRid(rid);
			param.setExecutorId(Prescriptions.PHARMACY);
			return param;
		}

		private static GetOpenPrescriptionForPatient Listed(ListPatientPrescriptionsResult result, string rid)
		{
			// Entries that are not GetOpenPrescriptionForPatient are skipped, and the first entry
			// with a matching rid is returned.
			for (var iterator = result.getPrescriptions().iterator(); iterator.hasNext();)
				if (iterator.next() is GetOpenPrescriptionForPatient listed && listed.getRid() == rid)
					return listed;
			// Throwing XunitException fails the calling test with a message naming the rid.
			throw new Xunit.Sdk.XunitException(rid + " is not listed");
		}
	}
}
