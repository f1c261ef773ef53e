// Stand-in for the central prescription service's patient port type: the V4 operations that
// PatientIntegrationModuleV4Impl and the typed client's RecipePatientClient send (through RecipePatientServiceV4Impl),
// and the older operations of RecipePatientServiceDevV4Impl that carry a sealed param, on the shared Store.
using System;
using System.Collections.Generic;
using System.Linq;
using be.belvilio.draratro.recipe.protocol.v4;
using be.business.connector.recipe.utils;
using be.recipe.services.core;
using patient = be.recipe.services.patient;

namespace RecipeServer
{
	internal static class PatientOperations
	{
		private static readonly ObjectFactory factory = new ObjectFactory();

		/// <summary>The code of a refusal: the connector's modules take any code but 100/200 as an error, the typed
		/// client (AbstractRecipeClient.rejected) only "300", reading the status's validation report.</summary>
		private const string REJECTED = "300";

		internal static void Register()
		{
			Soap.Register(Soap.PATIENT, "GetPrescriptionRequest", call =>
			{
				var request = call.Request<GetPrescriptionRequestType>();
				var param = call.Param<patient.GetPrescriptionForPatientParam>(request.getSecuredGetPrescriptionRequest().getSecuredContent());
				var response = new GetPrescriptionResponseType();
				response.setSecuredGetPrescriptionResponse(Soap.Secured(GetPrescription(call, param), param.getSymmKey()));
				return factory.createGetPrescriptionResponse(response);
			});
			Soap.Register(Soap.PATIENT, "RevokePrescriptionRequest", call =>
			{
				var request = call.Request<RevokePrescriptionRequestType>();
				var param = call.Param<patient.RevokePrescriptionParam>(request.getSecuredRevokePrescriptionRequest().getSecuredContent());
				var response = new RevokePrescriptionResponseType();
				response.setSecuredRevokePrescriptionResponse(Soap.Secured(RevokePrescription(call, param), param.getSymmKey()));
				return factory.createRevokePrescriptionResponse(response);
			});
			Soap.Register(Soap.PATIENT, "GetVisionRequest", call =>
			{
				var request = call.Request<GetVisionRequestType>();
				var param = call.Param<patient.GetVisionParam>(request.getSecuredGetVisionRequest().getSecuredContent());
				var response = new GetVisionResponseType();
				response.setSecuredGetVisionResponse(Soap.Secured(GetVision(call, param), param.getSymmKey()));
				return factory.createGetVisionResponse(response);
			});
			Soap.Register(Soap.PATIENT, "PutVisionForPatientRequest", call =>
			{
				var request = call.Request<PutVisionForPatientRequestType>();
				var param = call.Param<patient.PutVisionParam>(request.getSecuredPutVisionForPatientRequest().getSecuredContent());
				var response = new PutVisionForPatientResponseType();
				response.setSecuredPutVisionForPatientResponse(Soap.Secured(PutVision(call, param), param.getSymmKey()));
				return factory.createPutVisionForPatientResponse(response);
			});
			Soap.Register(Soap.PATIENT, "CreateReservationRequest", call =>
			{
				var request = call.Request<CreateReservationRequestType>();
				var param = call.Param<patient.CreateReservationParam>(request.getSecuredCreateReservationRequest().getSecuredContent());
				var response = new CreateReservationResponseType();
				response.setSecuredCreateReservationResponse(Soap.Secured(CreateReservation(call, param), param.getSymmKey()));
				return factory.createCreateReservationResponse(response);
			});
			Soap.Register(Soap.PATIENT, "UpdateReservationRequest", call =>
			{
				var request = call.Request<UpdateReservationRequestType>();
				var param = call.Param<patient.UpdateReservationParam>(request.getSecuredUpdateReservationRequest().getSecuredContent());
				var response = new UpdateReservationResponseType();
				response.setSecuredUpdateReservationResponse(Soap.Secured(UpdateReservation(call, param), param.getSymmKey()));
				return factory.createUpdateReservationResponse(response);
			});
			Soap.Register(Soap.PATIENT, "GetPrescriptionStatusRequest", call =>
			{
				var request = call.Request<GetPrescriptionStatusRequestType>();
				var param = call.Param<patient.GetPrescriptionStatusParam>(request.getSecuredGetPrescriptionStatusRequest().getSecuredContent());
				var response = new GetPrescriptionStatusResponseType();
				response.setSecuredGetPrescriptionStatusResponse(Soap.Secured(GetPrescriptionStatus(call, param), param.getSymmKey()));
				return factory.createGetPrescriptionStatusResponse(response);
			});
			Soap.Register(Soap.PATIENT, "ListOpenRidsRequest", call =>
			{
				var request = call.Request<ListOpenRidsRequestType>();
				var param = call.Param<patient.ListOpenRidsParam>(request.getSecuredListOpenRidsRequest().getSecuredContent());
				var response = new ListOpenRidsResponseType();
				response.setSecuredListOpenRidsResponse(Soap.Secured(ListOpenRids(call), param.getSymmKey()));
				return factory.createListOpenRidsResponse(response);
			});
			Soap.Register(Soap.PATIENT, "ListOpenPrescriptionsRequest", call =>
			{
				var request = call.Request<ListOpenPrescriptionsRequestType>();
				var param = call.Param<patient.ListPatientPrescriptionsParam>(request.getSecuredListOpenPrescriptionsRequest().getSecuredContent());
				var response = new ListOpenPrescriptionsResponseType();
				response.setSecuredListOpenPrescriptionsResponse(Soap.Secured(ListOpenPrescriptions(call, param), param.getSymmKey()));
				return factory.createListOpenPrescriptionsResponse(response);
			});
			Soap.Register(Soap.PATIENT, "GetExecutorProfileRequest", call =>
			{
				var request = call.Request<GetExecutorProfileRequestType>();
				var param = call.Param<patient.GetExecutorProfileParam>(request.getSecuredGetExecutorProfileRequest().getSecuredContent());
				var response = new GetExecutorProfileResponseType();
				response.setSecuredGetExecutorProfileResponse(Soap.Secured(GetExecutorProfile(param, request.getId()), param.getSymmKey()));
				return factory.createGetExecutorProfileResponse(response);
			});

			// The older operations (RecipePatientServiceDevV4Impl): the param sealed in the request, the result sealed
			// with its key in the response.
			Soap.Register(Soap.PATIENT, "revokePrescription", call =>
			{
				var param = call.Param<patient.RevokePrescriptionParam>(call.Request<patient.RevokePrescription>().getRevokePrescriptionParamSealed());
				var response = new patient.RevokePrescriptionResponse();
				response.setRevokePrescriptionResultSealed(Soap.Seal(RevokePrescription(call, param), param.getSymmKey()));
				return response;
			});
			Soap.Register(Soap.PATIENT, "putVision", call =>
			{
				var param = call.Param<patient.PutVisionParam>(call.Request<patient.PutVision>().getPutVisionParamSealed());
				var response = new patient.PutVisionResponse();
				response.setPutVisionResultSealed(Soap.Seal(PutVision(call, param), param.getSymmKey()));
				return response;
			});
			Soap.Register(Soap.PATIENT, "createReservation", call =>
			{
				var param = call.Param<patient.CreateReservationParam>(call.Request<patient.CreateReservation>().getCreateReservationParamSealed());
				var response = new patient.CreateReservationResponse();
				response.setCreateReservationResultSealed(Soap.Seal(CreateReservation(call, param), param.getSymmKey()));
				return response;
			});
		}

		/// <summary>A refusal: the error status (Soap.Error) with a validation report naming the message key, the
		/// request's property it concerns ("" for the whole request) and its value.</summary>
		private static T Rejected<T>(T result, string key, string property, string value, params object[] args) where T : ResponseType
		{
			Soap.Error(result, REJECTED, key, args);
			var violation = new ValidationReport.Violation();
			violation.setName(key);
			violation.setPropertyPath(property);
			violation.setValue(value);
			var report = new ValidationReport();
			report.getViolations().add(violation);
			result.getStatus().setValidationReport(report);
			return result;
		}

		private static T UnknownRid<T>(T result, string rid) where T : ResponseType
			=> Rejected(result, "error.prescription.rid.unknown", "prescriptionId", rid);

		/// <summary>The patient's prescription of that RID: the caller is its patient or holds the patient's mandate.
		/// Otherwise null, and the result carries the refusal.</summary>
		private static StoredPrescription Own<T>(Store store, SoapCall call, string rid, T result) where T : ResponseType
		{
			var prescription = store.Find(rid);
			if (prescription == null)
			{
				UnknownRid(result, rid);
				return null;
			}
			var ssin = call.Ssin;
			if (ssin == null || (ssin != prescription.PatientId
				&& !store.Relations.Any(relation => relation.PatientId == prescription.PatientId && relation.MandateHolderId == ssin)))
			{
				Rejected(result, "error.getPrescription.illegalaccess", "prescriptionId", rid);
				return null;
			}
			return prescription;
		}

		/// <summary>Open: not yet delivered, revoked, expired or archived.</summary>
		private static bool IsOpen(StoredPrescription prescription)
		{
			var status = Store.StatusOf(prescription);
			return status == PrescriptionStatus.NOT_DELIVERED.name() || status == PrescriptionStatus.IN_PROCESS.name();
		}

		/// <summary>A reservation that still stands (not rejected, cancelled or fulfilled).</summary>
		private static StoredReservation ActiveReservation(Store store, string rid)
		{
			if (rid == null || !store.Reservations.TryGetValue(rid, out var reservation))
				return null;
			return reservation.Status == ReservationStatus.REQUESTED_WITHOUT_COMMITMENT.name() || reservation.Status == ReservationStatus.REQUESTED.name()
				|| reservation.Status == ReservationStatus.ACCEPTED.name() || reservation.Status == ReservationStatus.CANCELLATION_REQUESTED.name()
				? reservation : null;
		}

		private static java.lang.Long Nihii(string id) => long.TryParse(id, out var number) ? java.lang.Long.valueOf(number) : null;

		private static patient.GetPrescriptionForPatientResult GetPrescription(SoapCall call, patient.GetPrescriptionForPatientParam param)
		{
			var result = new patient.GetPrescriptionForPatientResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				result.setRid(prescription.Rid);
				result.setCreationDate(Store.Calendar(prescription.CreationDate));
				result.setPrescriberId(Nihii(prescription.PrescriberId));
				result.setPatientId(prescription.PatientId);
				result.setFeedbackAllowed(java.lang.Boolean.valueOf(prescription.FeedbackAllowed));
				result.setPrescription(prescription.Content);
				result.setEncryptionKeyId(prescription.KeyId);
				result.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
				result.setVisionOtherPrescribers(prescription.VisionOtherPrescribers);
				if (store.Reservations.TryGetValue(prescription.Rid, out var stored))
				{
					var reservation = new patient.GetPrescriptionForPatientResult.Reservation();
					reservation.setExecutorId(stored.ExecutorId);
					reservation.setStatus(ReservationStatus.valueOf(stored.Status));
					reservation.setContactPreference(stored.ContactPreference);
					reservation.setEmail(stored.EmailAddress);
					reservation.setPhoneNumber(stored.TelephoneNumber);
					result.setReservation(reservation);
				}
			}
			return Soap.Ok(result);
		}

		/// <summary>The patient revokes a prescription that no executor has delivered or taken in process.</summary>
		private static patient.RevokePrescriptionResult RevokePrescription(SoapCall call, patient.RevokePrescriptionParam param)
		{
			var result = new patient.RevokePrescriptionResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				var status = Store.StatusOf(prescription);
				if (status != PrescriptionStatus.NOT_DELIVERED.name())
					return Rejected(result, "error.prescription.status.revoke.patient", "prescriptionId", prescription.Rid, status);
				Store.SetStatus(prescription, PrescriptionStatus.REVOKED.name(), call.Ssin);
			}
			return Soap.Ok(result);
		}

		private static patient.GetVisionResult GetVision(SoapCall call, patient.GetVisionParam param)
		{
			var result = new patient.GetVisionResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				result.setVision(prescription.Vision);
			}
			return Soap.Ok(result);
		}

		/// <summary>Sets which executors may see the prescription (vision, in PrescriptionViewerFormat) or, with the
		/// target PRESCRIBERS, which other prescribers.</summary>
		private static patient.PutVisionResult PutVision(SoapCall call, patient.PutVisionParam param)
		{
			var result = new patient.PutVisionResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				if (param.getTarget() == VisionType.PRESCRIBERS || (param.getTarget() == null && param.getVision() == null))
				{
					prescription.VisionOtherPrescribers = param.getVisionOtherPrescribers();
					return Soap.Ok(result);
				}
				try
				{
					PrescriptionViewerFormat.parse(param.getVision());
				}
				catch (java.lang.IllegalArgumentException)
				{
					return Rejected(result, "error.validation.vision.invalid.message", "vision", param.getVision(), param.getVision());
				}
				prescription.Vision = param.getVision();
			}
			return Soap.Ok(result);
		}

		/// <summary>Reserves an open prescription at an executor whose profile and the prescription's vision allow it;
		/// a request without executor (the typed client's legacy cancel) cancels the reservation.</summary>
		private static patient.CreateReservationResult CreateReservation(SoapCall call, patient.CreateReservationParam param)
		{
			var result = new patient.CreateReservationResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				var active = ActiveReservation(store, prescription.Rid);
				if (param.getExecutorId() == null)
				{
					if (active == null)
						return Rejected(result, "error.reservation.cancel.none", "prescriptionId", prescription.Rid, prescription.Rid);
					Cancel(active);
					return Soap.Ok(result);
				}
				var status = Store.StatusOf(prescription);
				if (status != PrescriptionStatus.NOT_DELIVERED.name())
					return Rejected(result, "error.reservation.status", "prescriptionId", prescription.Rid, status);
				if (active != null)
					return Rejected(result, "error.reservation.exists", "prescriptionId", prescription.Rid, prescription.Rid);
				var viewer = PrescriptionViewerFormat.parse(prescription.Vision);
				if (viewer is be.recipe.api.viewer.PatientViewer
					|| (viewer is be.recipe.api.viewer.ExecutorViewer executor && executor.executorId.ToString() != param.getExecutorId()))
					return Rejected(result, "error.vision.reservation.notcompatible1", "vision", prescription.Vision);
				if (store.Profiles.TryGetValue(param.getExecutorId(), out var profile) && profile.ReservationFeature == ReservationFeature.DISABLED)
					return Rejected(result, "error.reservation.executor.disabled", "executorId", param.getExecutorId(), param.getExecutorId());
				var now = DateTime.Now;
				store.Reservations[prescription.Rid] = new StoredReservation
				{
					Rid = prescription.Rid,
					PatientId = prescription.PatientId,
					ExecutorId = param.getExecutorId(),
					// Version TWO: the executor commits (accepts or rejects); the first version asked without that.
					Status = (param.getVersion() == patient.CreateReservationVersion.TWO ? ReservationStatus.REQUESTED : ReservationStatus.REQUESTED_WITHOUT_COMMITMENT).name(),
					CreationDate = now,
					LastUpdate = now,
					ContactPreference = param.getContactPreference(),
					EmailAddress = param.getEmailAddress(),
					TelephoneNumber = param.getTelephoneNumber(),
				};
			}
			return Soap.Ok(result);
		}

		/// <summary>An accepted reservation waits for the executor to accept its cancellation; any other is cancelled.</summary>
		private static void Cancel(StoredReservation reservation)
		{
			reservation.Status = (reservation.Status == ReservationStatus.ACCEPTED.name() ? ReservationStatus.CANCELLATION_REQUESTED : ReservationStatus.CANCELLED).name();
			reservation.LastUpdate = DateTime.Now;
		}

		/// <summary>Cancels the reservation or changes its contact details; each part answers with its own status.</summary>
		private static patient.UpdateReservationResult UpdateReservation(SoapCall call, patient.UpdateReservationParam param)
		{
			var result = new patient.UpdateReservationResult();
			var outcome = new ResponseType();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), outcome);
				var reservation = prescription == null ? null : ActiveReservation(store, prescription.Rid);
				if (prescription != null && reservation == null)
					Rejected(outcome, "error.reservation.none", "prescriptionId", prescription.Rid, prescription.Rid);
				if (reservation != null)
				{
					if (param.getCancel() != null)
						Cancel(reservation);
					var details = param.getContactDetails();
					if (details != null)
					{
						reservation.EmailAddress = details.getEmailAddress();
						reservation.TelephoneNumber = details.getTelephoneNumber();
						reservation.ContactPreference = details.getContactPreference();
						reservation.LastUpdate = DateTime.Now;
					}
					Soap.Ok(outcome);
				}
			}
			if (param.getCancel() != null)
			{
				var cancelled = new patient.CancelReservationResult();
				cancelled.setStatus(outcome.getStatus());
				result.setCancelReservationResult(cancelled);
			}
			if (param.getContactDetails() != null)
			{
				var changed = new patient.ContactDetailsResult();
				changed.setStatus(outcome.getStatus());
				result.setContactDetailsResult(changed);
			}
			return result;
		}

		private static patient.GetPrescriptionStatusResult GetPrescriptionStatus(SoapCall call, patient.GetPrescriptionStatusParam param)
		{
			var result = new patient.GetPrescriptionStatusResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Own(store, call, param.getRid(), result);
				if (prescription == null)
					return result;
				result.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
				result.setExecutorId(prescription.ExecutorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>The caller's open prescriptions, newest first.</summary>
		private static List<StoredPrescription> OpenPrescriptions(Store store, SoapCall call)
			=> store.Prescriptions.Values.Where(prescription => prescription.PatientId == call.Ssin && IsOpen(prescription))
				.OrderByDescending(prescription => prescription.CreationDate).ToList();

		private static patient.ListOpenRidsResult ListOpenRids(SoapCall call)
		{
			var result = new patient.ListOpenRidsResult();
			var store = Store.Instance;
			lock (store)
				foreach (var prescription in OpenPrescriptions(store, call))
					result.getRids().add(prescription.Rid);
			return Soap.Ok(result);
		}

		/// <summary>A page of the caller's open prescriptions (content as the prescriber sealed it), filtered on being
		/// reserved (yes/no) and sorted as asked (by default newest first).</summary>
		private static patient.ListPatientPrescriptionsResult ListOpenPrescriptions(SoapCall call, patient.ListPatientPrescriptionsParam param)
		{
			var result = new patient.ListPatientPrescriptionsResult();
			var store = Store.Instance;
			lock (store)
			{
				IEnumerable<StoredPrescription> all = OpenPrescriptions(store, call);
				if (param.getReserved() != null)
				{
					bool reserved = param.getReserved().name() == "yes";
					all = all.Where(prescription => (ActiveReservation(store, prescription.Rid) != null) == reserved);
				}
				var sortedBies = param.getSortOptions()?.getSortedBies();
				if (sortedBies != null && sortedBies.size() > 0)
				{
					IOrderedEnumerable<StoredPrescription> sorted = null;
					for (var iterator = sortedBies.iterator(); iterator.hasNext();)
					{
						var sortedBy = (PrescriptionSortedBy.SortedBy)iterator.next();
						Func<StoredPrescription, DateTime> key = sortedBy.getAttribute() == PrescriptionAttribute.EXPIRATION_DATE
							? prescription => prescription.ExpirationDate
							: prescription => prescription.CreationDate;
						bool descending = sortedBy.getOrder() == SortOrder.DESCENDING;
						sorted = sorted == null
							? (descending ? all.OrderByDescending(key) : all.OrderBy(key))
							: (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
					}
					all = sorted;
				}
				var page = Store.Page(all.ToList(), param.getPage(), out bool more);
				foreach (var prescription in page)
					result.getPrescriptions().add(Listed(store, prescription));
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		private static patient.GetOpenPrescriptionForPatient Listed(Store store, StoredPrescription prescription)
		{
			var listed = new patient.GetOpenPrescriptionForPatient();
			listed.setRid(prescription.Rid);
			listed.setPatientId(prescription.PatientId);
			listed.setPrescriberId(prescription.PrescriberId);
			listed.setPrescriptionType(prescription.PrescriptionType);
			listed.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
			listed.setCreationDate(Store.Calendar(prescription.CreationDate));
			listed.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
			listed.setFeedbackAllowed(java.lang.Boolean.valueOf(prescription.FeedbackAllowed));
			listed.setPrescription(prescription.Content);
			listed.setEncryptionKeyId(prescription.KeyId);
			listed.setVision(prescription.Vision);
			listed.setVisionOtherPrescribers(prescription.VisionOtherPrescribers);
			if (store.Reservations.TryGetValue(prescription.Rid, out var reservation))
			{
				listed.setReservedAtNihii(reservation.ExecutorId);
				listed.setReservationDateTime(Store.Calendar(reservation.CreationDate));
				listed.setReservationStatus(ReservationStatus.valueOf(reservation.Status));
				listed.setReservationHasUpdates(java.lang.Boolean.valueOf(reservation.LastUpdate > reservation.CreationDate));
				listed.setContactPreference(reservation.ContactPreference);
				listed.setEmailAddress(reservation.EmailAddress);
				listed.setTelephoneNumber(reservation.TelephoneNumber);
			}
			return listed;
		}

		/// <summary>The executor's profile as the executor stored it; none (null) when it stored none.</summary>
		private static patient.GetExecutorProfileResult GetExecutorProfile(patient.GetExecutorProfileParam param, string id)
		{
			var result = new patient.GetExecutorProfileResult();
			result.setId(id);
			var status = new StatusType();
			if (param.getExecutorId() == null)
			{
				var refusal = Rejected(new ResponseType(), "error.reservation.executor.missing", "", null);
				result.setStatus(refusal.getStatus());
				return result;
			}
			var store = Store.Instance;
			lock (store)
				if (store.Profiles.TryGetValue(param.getExecutorId(), out var stored))
				{
					var profile = new patient.GetExecutorProfileResult.Profile();
					profile.setReservationFeature(stored.ReservationFeature);
					profile.setCommunicationChannelSpecification(stored.CommunicationChannelSpecification);
					result.setProfile(profile);
				}
			status.setCode(Soap.SUCCESS);
			result.setStatus(status);
			return result;
		}
	}
}
