// Stand-in for the central prescription service's executor port type: the V4 operations that
// ExecutorIntegrationModuleV4Impl, HospitalExecutorIntegrationModuleV4Impl and RecipeExecutorClient send, and the
// older operations of ExecutorIntegrationModuleDevV4Impl and HospitalExecutorIntegrationModuleDevV4Impl, on the
// shared Store. The executor is the pharmacy (NIHII-PHARMACY) or hospital (NIHII-HOSPITAL) that signed the request.
using System;
using System.Collections.Generic;
using System.Linq;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.core;
using executor = be.recipe.services.executor;

namespace RecipeServer
{
	internal static class ExecutorOperations
	{
		private static readonly ObjectFactory factory = new ObjectFactory();

		private static readonly string NOT_DELIVERED = PrescriptionStatus.NOT_DELIVERED.name();
		private static readonly string IN_PROCESS = PrescriptionStatus.IN_PROCESS.name();
		private static readonly string DELIVERED = PrescriptionStatus.DELIVERED.name();

		internal static void Register()
		{
			Soap.Register(Soap.EXECUTOR, "GetPrescriptionForExecutorRequest", call =>
			{
				var request = call.Request<GetPrescriptionForExecutorRequestType>();
				var param = call.Param<executor.GetPrescriptionForExecutorParam>(request.getSecuredGetPrescriptionForExecutorRequest().getSecuredContent());
				var response = new GetPrescriptionForExecutorResponseType();
				response.setSecuredGetPrescriptionForExecutorResponse(Soap.Secured(GetPrescription(call, param), param.getSymmKey()));
				return factory.createGetPrescriptionForExecutorResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "GetPrescriptionStatusRequest", call =>
			{
				var request = call.Request<GetPrescriptionStatusRequestType>();
				var param = call.Param<executor.GetPrescriptionStatusParam>(request.getSecuredGetPrescriptionStatusRequest().getSecuredContent());
				var response = new GetPrescriptionStatusResponseType();
				response.setSecuredGetPrescriptionStatusResponse(Soap.Secured(GetStatus(call, param), param.getSymmKey()));
				return factory.createGetPrescriptionStatusResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "MarkAsDeliveredRequest", call =>
			{
				var request = call.Request<MarkAsDeliveredRequestType>();
				var param = call.Param<executor.MarkAsDeliveredParam>(request.getSecuredMarkAsDeliveredRequest().getSecuredContent());
				var response = new MarkAsDeliveredResponseType();
				response.setSecuredMarkAsDeliveredResponse(Soap.Secured(MarkAsDelivered(call, param.getRid()), param.getSymmKey()));
				return factory.createMarkAsDeliveredResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "MarkAsUnDeliveredRequest", call =>
			{
				var request = call.Request<MarkAsUnDeliveredRequestType>();
				var param = call.Param<executor.MarkAsUndeliveredParam>(request.getSecuredMarkAsUnDeliveredRequest().getSecuredContent());
				var response = new MarkAsUnDeliveredResponseType();
				response.setSecuredMarkAsUnDeliveredResponse(Soap.Secured(MarkAsUndelivered(call, param.getRid()), param.getSymmKey()));
				return factory.createMarkAsUnDeliveredResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "MarkAsArchivedRequest", call =>
			{
				var request = call.Request<MarkAsArchivedRequestType>();
				var param = call.Param<executor.MarkAsArchivedParam>(request.getSecuredMarkAsArchivedRequest().getSecuredContent());
				var response = new MarkAsArchivedResponseType();
				response.setSecuredMarkAsArchivedResponse(Soap.Secured(MarkAsArchived(call, param.getRid()), param.getSymmKey()));
				return factory.createMarkAsArchivedResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "RevokePrescriptionRequest", call =>
			{
				var request = call.Request<RevokePrescriptionRequestType>();
				var param = call.Param<executor.RevokePrescriptionParam>(request.getSecuredRevokePrescriptionRequest().getSecuredContent());
				var response = new RevokePrescriptionResponseType();
				response.setSecuredRevokePrescriptionResponse(Soap.Secured(Revoke(call, param.getRid()), param.getSymmKey()));
				return factory.createRevokePrescriptionResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "CreateFeedbackRequest", call =>
			{
				var request = call.Request<CreateFeedbackRequestType>();
				var param = call.Param<executor.CreateFeedbackParam>(request.getSecuredCreateFeedbackRequest().getSecuredContent());
				var response = new CreateFeedbackResponseType();
				response.setSecuredCreateFeedbackResponse(Soap.Secured(CreateFeedback(call, param), param.getSymmKey()));
				return factory.createCreateFeedbackResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListNotificationsRequest", call =>
			{
				var request = call.Request<ListNotificationsRequestType>();
				var param = call.Param<executor.ListNotificationsParam>(request.getSecuredListNotificationsRequest().getSecuredContent());
				var response = new ListNotificationsResponseType();
				response.setSecuredListNotificationsResponse(Soap.Secured(ListNotifications(call, param), param.getSymmKey()));
				return factory.createListNotificationsResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListOpenPrescriptionsRequest", call =>
			{
				var request = call.Request<ListOpenPrescriptionsRequestType>();
				var param = call.Param<executor.ListOpenPrescriptionsParam>(request.getSecuredListOpenPrescriptionsRequest().getSecuredContent());
				var response = new ListOpenPrescriptionsResponseType();
				response.setSecuredListOpenPrescriptionsResponse(Soap.Secured(ListOpenPrescriptions(call, param), param.getSymmKey()));
				return factory.createListOpenPrescriptionsResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListRidsInProcessRequest", call =>
			{
				var request = call.Request<ListRidsInProcessRequestType>();
				var param = call.Param<executor.ListRidsInProcessParam>(request.getSecuredListRidsInProcessRequest().getSecuredContent());
				var response = new ListRidsInProcessResponseType();
				response.setSecuredListRidsInProcessResponse(Soap.Secured(ListRidsInProcess(call, param), param.getSymmKey()));
				return factory.createListRidsInProcessResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "PutRidsInProcessRequest", call =>
			{
				var request = call.Request<PutRidsInProcessRequestType>();
				var param = call.Param<executor.PutRidsInProcessParam>(request.getSecuredPutRidsInProcessRequest().getSecuredContent());
				var response = new PutRidsInProcessResponseType();
				response.setSecuredPutRidsInProcessResponse(Soap.Secured(PutRidsInProcess(call, param), param.getSymmKey()));
				return factory.createPutRidsInProcessResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListRidsHistoryRequest", call =>
			{
				var request = call.Request<ListRidsHistoryRequestType>();
				var param = call.Param<executor.ListRidsHistoryParam>(request.getSecuredListRidsHistoryRequest().getSecuredContent());
				var response = new ListRidsHistoryResponseType();
				response.setSecuredListRidsHistoryResponse(Soap.Secured(ListRidsHistory(call, param), param.getSymmKey()));
				return factory.createListRidsHistoryResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListReservationsRequest", call =>
			{
				var request = call.Request<ListReservationsRequestType>();
				var param = call.Param<executor.ListReservationsParam>(request.getSecuredListReservationsRequest().getSecuredContent());
				var response = new ListReservationsResponseType();
				response.setSecuredListReservationsResponse(Soap.Secured(ListReservations(call, param), param.getSymmKey()));
				return factory.createListReservationsResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "UpdateReservationRequest", call =>
			{
				var request = call.Request<UpdateReservationRequestType>();
				var param = call.Param<executor.UpdateReservationParam>(request.getSecuredUpdateReservationRequest().getSecuredContent());
				var response = new UpdateReservationResponseType();
				response.setSecuredUpdateReservationResponse(Soap.Secured(UpdateReservation(call, param), param.getSymmKey()));
				return factory.createUpdateReservationResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "ListRelationsRequest", call =>
			{
				var request = call.Request<ListRelationsRequestType>();
				var param = call.Param<executor.ListRelationsParam>(request.getSecuredListRelationsRequest().getSecuredContent());
				var response = new ListRelationsResponseType();
				response.setSecuredListRelationsResponse(Soap.Secured(ListRelations(param), param.getSymmKey()));
				return factory.createListRelationsResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "GetProfileRequest", call =>
			{
				var request = call.Request<GetProfileRequestType>();
				var param = call.Param<executor.GetProfileParam>(request.getSecuredGetProfileRequest().getSecuredContent());
				var response = new GetProfileResponseType();
				response.setSecuredGetProfileResponse(Soap.Secured(GetProfile(call), param.getSymmKey()));
				return factory.createGetProfileResponse(response);
			});
			Soap.Register(Soap.EXECUTOR, "UpdateProfileRequest", call =>
			{
				var request = call.Request<UpdateProfileRequestType>();
				var param = call.Param<executor.UpdateProfileParam>(request.getSecuredUpdateProfileRequest().getSecuredContent());
				var response = new UpdateProfileResponseType();
				response.setSecuredUpdateProfileResponse(Soap.Secured(UpdateProfile(call, param), param.getSymmKey()));
				return factory.createUpdateProfileResponse(response);
			});

			// The Dev modules: the root element of the be.recipe.services.executor request, its sealed param, and the
			// result sealed with the param's key in the matching response.
			Dev<executor.GetPrescriptionForExecutor, executor.GetPrescriptionForExecutorParam>("getPrescriptionForExecutor", r => r.getGetPrescriptionForExecutorParamSealed(), p => p.getSymmKey(), GetPrescription, sealedResult =>
			{
				var result = new executor.GetPrescriptionForExecutorResult();
				result.setGetPrescriptionForExecutorResultSealed(sealedResult);
				var response = new executor.GetPrescriptionForExecutorResponse();
				response.setGetPrescriptionForExecutorResult(result);
				return response;
			});
			Dev<executor.GetPrescriptionStatus, executor.GetPrescriptionStatusParam>("getPrescriptionStatus", r => r.getGetPrescriptionStatusParamSealed(), p => p.getSymmKey(), GetStatus, sealedResult =>
			{
				var response = new executor.GetPrescriptionStatusResponse();
				response.setGetPrescriptionStatusResultSealed(sealedResult);
				return response;
			});
			Dev<executor.MarkAsDelivered, executor.MarkAsDeliveredParam>("markAsDelivered", r => r.getMarkAsDeliveredParamSealed(), p => p.getSymmKey(), (call, p) => MarkAsDelivered(call, p.getRid()), sealedResult =>
			{
				var response = new executor.MarkAsDeliveredResponse();
				response.setMarkAsDeliveredResultSealed(sealedResult);
				return response;
			});
			Dev<executor.MarkAsUnDelivered, executor.MarkAsUndeliveredParam>("markAsUnDelivered", r => r.getMarkAsUndeliveredParamSealed(), p => p.getSymmKey(), (call, p) => MarkAsUndelivered(call, p.getRid()), sealedResult =>
			{
				var response = new executor.MarkAsUnDeliveredResponse();
				response.setMarkAsUnDeliveredResultSealed(sealedResult);
				return response;
			});
			Dev<executor.MarkAsArchived, executor.MarkAsArchivedParam>("markAsArchived", r => r.getMarkAsArchivedParamSealed(), p => p.getSymmKey(), (call, p) => MarkAsArchived(call, p.getRid()), sealedResult =>
			{
				var response = new executor.MarkAsArchivedResponse();
				response.setMarkAsArchivedResultSealed(sealedResult);
				return response;
			});
			Dev<executor.RevokePrescription, executor.RevokePrescriptionParam>("revokePrescription", r => r.getRevokePrescriptionParamSealed(), p => p.getSymmKey(), (call, p) => Revoke(call, p.getRid()), sealedResult =>
			{
				var response = new executor.RevokePrescriptionResponse();
				response.setRevokePrescriptionResultSealed(sealedResult);
				return response;
			});
			Dev<executor.CreateFeedback, executor.CreateFeedbackParam>("createFeedback", r => r.getCreateFeedbackParamSealed(), p => p.getSymmKey(), CreateFeedback, sealedResult =>
			{
				var response = new executor.CreateFeedbackResponse();
				response.setCreateFeedbackResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListNotifications, executor.ListNotificationsParam>("listNotifications", r => r.getListNotificationsParamSealed(), p => p.getSymmKey(), ListNotifications, sealedResult =>
			{
				var response = new executor.ListNotificationsResponse();
				response.setListNotificationsResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListOpenPrescriptions, executor.ListOpenPrescriptionsParam>("listOpenPrescriptions", r => r.getListOpenPrescriptionsParamSealed(), p => p.getSymmKey(), ListOpenPrescriptions, sealedResult =>
			{
				var response = new executor.ListOpenPrescriptionsResponse();
				response.setListOpenPrescriptionsResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListRidsInProcess, executor.ListRidsInProcessParam>("listRidsInProcess", r => r.getListRidsInProcessParamSealed(), p => p.getSymmKey(), ListRidsInProcess, sealedResult =>
			{
				var response = new executor.ListRidsInProcessResponse();
				response.setListRidsInProcessResultSealed(sealedResult);
				return response;
			});
			Dev<executor.PutRidsInProcess, executor.PutRidsInProcessParam>("putRidsInProcess", r => r.getPutRidsInProcessParamSealed(), p => p.getSymmKey(), PutRidsInProcess, sealedResult =>
			{
				var response = new executor.PutRidsInProcessResponse();
				response.setPutRidsInProcessResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListRidsHistory, executor.ListRidsHistoryParam>("listRidsHistory", r => r.getListRidsHistoryParamSealed(), p => p.getSymmKey(), ListRidsHistory, sealedResult =>
			{
				var response = new executor.ListRidsHistoryResponse();
				response.setListRidsHistoryResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListReservations, executor.ListReservationsParam>("listReservations", r => r.getListReservationsParamSealed(), p => p.getSymmKey(), ListReservations, sealedResult =>
			{
				var response = new executor.ListReservationsResponse();
				response.setListReservationsResultSealed(sealedResult);
				return response;
			});
			Dev<executor.ListRelations, executor.ListRelationsParam>("listRelations", r => r.getListRelationsParamSealed(), p => p.getSymmKey(), (call, p) => ListRelations(p), sealedResult =>
			{
				var response = new executor.ListRelationsResponse();
				response.setListRelationsResultSealed(sealedResult);
				return response;
			});
		}

		/// <summary>Registers an operation of the Dev modules: the request's sealed param in, the result sealed with its key out.</summary>
		private static void Dev<TRequest, TParam>(string element, Func<TRequest, byte[]> sealedParam, Func<TParam, byte[]> symmKey,
			Func<SoapCall, TParam, object> operation, Func<byte[], object> response)
		{
			Soap.Register(Soap.EXECUTOR, element, call =>
			{
				var param = call.Param<TParam>(sealedParam(call.Request<TRequest>()));
				return response(Soap.Seal(operation(call, param), symmKey(param)));
			});
		}

		/// <summary>The executor: the pharmacy's or the hospital's NIHII of the certificate that signed the request.</summary>
		private static string ExecutorId(SoapCall call) => call.Id("NIHII-PHARMACY") ?? call.Id("NIHII-HOSPITAL");

		/// <summary>
		/// Whether the vision lets the executor see the prescription: none ("", "null") or "locked" lets every executor
		/// that has the RID; "&lt;nihii&gt;-PHARMACY.NIHII" only that pharmacy. Listing also leaves out locked ones.
		/// </summary>
		private static bool Visible(StoredPrescription prescription, string executorId, bool listing)
		{
			var vision = prescription.Vision;
			if (string.IsNullOrEmpty(vision) || vision.Equals("null", StringComparison.OrdinalIgnoreCase))
				return true;
			if (vision.Equals("locked", StringComparison.OrdinalIgnoreCase))
				return !listing;
			return vision == executorId + "-PHARMACY.NIHII";
		}

		/// <summary>Open: not delivered yet, or in process at this executor.</summary>
		private static bool Open(StoredPrescription prescription, string executorId)
		{
			var status = Store.StatusOf(prescription);
			return status == NOT_DELIVERED || status == IN_PROCESS && prescription.ExecutorId == executorId;
		}

		/// <summary>
		/// The prescription that the executor may act on, or null with the error set on the result: unknown RID, a
		/// vision for another pharmacy, in process at another executor.
		/// </summary>
		private static StoredPrescription Accessible<T>(T result, string rid, string executorId) where T : ResponseType
		{
			var prescription = Store.Instance.Find(rid);
			if (prescription == null)
				Soap.Error(result, Soap.UNKNOWN, "error.prescription.rid.unknown");
			else if (!Visible(prescription, executorId, false))
				Soap.Error(result, Soap.FORBIDDEN, "error.getPrescription.illegalaccess");
			else if (Store.StatusOf(prescription) == IN_PROCESS && prescription.ExecutorId != executorId)
				Soap.Error(result, Soap.NOT_ALLOWED, "error.updatePrescriptionStatus.locked");
			else
				return prescription;
			return null;
		}

		/// <summary>The refusal of an operation that the prescription's status does not allow.</summary>
		private static T NotAllowed<T>(T result, StoredPrescription prescription, string operation) where T : ResponseType
			=> Soap.Error(result, Soap.NOT_ALLOWED, "error.prescription.status.change", prescription.Rid,
				prescription.Status.ToLowerInvariant().Replace('_', ' '), operation);

		/// <summary>
		/// Reads an available prescription (or one in process at this executor) with its content as the prescriber
		/// sealed it; unless alreadyDelivered (the module's skipInProcess) it puts it in process for the executor.
		/// With alreadyDelivered the executor that delivered a prescription reads it too, its status unchanged.
		/// </summary>
		private static executor.GetPrescriptionForExecutorResultSealed GetPrescription(SoapCall call, executor.GetPrescriptionForExecutorParam param)
		{
			var result = new executor.GetPrescriptionForExecutorResultSealed();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Accessible(result, param.getRid(), executorId);
				if (prescription == null)
					return result;
				var alreadyDelivered = param.getAlreadyDelivered()?.booleanValue() == true;
				var deliveredHere = Store.StatusOf(prescription) == DELIVERED && prescription.ExecutorId == executorId;
				if (!Open(prescription, executorId) && !(alreadyDelivered && deliveredHere))
					return NotAllowed(result, prescription, "read for execution");
				if (!alreadyDelivered && prescription.Status == NOT_DELIVERED)
				{
					prescription.ExecutorId = executorId;
					Store.SetStatus(prescription, IN_PROCESS, executorId);
				}
				result.setRid(prescription.Rid);
				result.setCreationDate(Store.Calendar(prescription.CreationDate));
				result.setPrescriberId(prescription.PrescriberId);
				result.setPatientId(prescription.PatientId);
				result.setFeedbackAllowed(java.lang.Boolean.valueOf(prescription.FeedbackAllowed));
				result.setPrescription(prescription.Content);
				result.setPrescriptionType(prescription.PrescriptionType);
				result.setEncryptionKeyId(prescription.KeyId);
				result.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
				result.setVision(prescription.Vision);
			}
			return Soap.Ok(result);
		}

		private static executor.GetPrescriptionStatusResult GetStatus(SoapCall call, executor.GetPrescriptionStatusParam param)
		{
			var result = new executor.GetPrescriptionStatusResult();
			var store = Store.Instance;
			lock (store)
			{
				var prescription = store.Find(param.getRid());
				if (prescription == null)
					return Soap.Error(result, Soap.UNKNOWN, "error.prescription.rid.unknown");
				if (!Visible(prescription, ExecutorId(call), false))
					return Soap.Error(result, Soap.FORBIDDEN, "error.getPrescription.illegalaccess");
				result.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
				result.setExecutorId(prescription.ExecutorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>Delivered: from available or in process at this executor.</summary>
		private static executor.MarkAsDeliveredResult MarkAsDelivered(SoapCall call, string rid)
		{
			var result = new executor.MarkAsDeliveredResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Accessible(result, rid, executorId);
				if (prescription == null)
					return result;
				if (!Open(prescription, executorId))
					return NotAllowed(result, prescription, "marked as delivered");
				prescription.ExecutorId = executorId;
				Store.SetStatus(prescription, DELIVERED, executorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>Not delivered after all: a prescription this executor delivered or has in process is available again.</summary>
		private static executor.MarkAsUndeliveredResult MarkAsUndelivered(SoapCall call, string rid)
		{
			var result = new executor.MarkAsUndeliveredResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Accessible(result, rid, executorId);
				if (prescription == null)
					return result;
				var status = Store.StatusOf(prescription);
				if (status != DELIVERED && status != IN_PROCESS || prescription.ExecutorId != executorId)
					return NotAllowed(result, prescription, "marked as undelivered");
				prescription.ExecutorId = null;
				Store.SetStatus(prescription, NOT_DELIVERED, executorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>Archived: only a prescription that this executor delivered.</summary>
		private static executor.MarkAsArchivedResult MarkAsArchived(SoapCall call, string rid)
		{
			var result = new executor.MarkAsArchivedResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Accessible(result, rid, executorId);
				if (prescription == null)
					return result;
				if (Store.StatusOf(prescription) != DELIVERED || prescription.ExecutorId != executorId)
					return NotAllowed(result, prescription, "archived");
				Store.SetStatus(prescription, PrescriptionStatus.ARCHIVED.name(), executorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>Revoked by the executor: only while available (or in process at this executor).</summary>
		private static executor.RevokePrescriptionResult Revoke(SoapCall call, string rid)
		{
			var result = new executor.RevokePrescriptionResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = Accessible(result, rid, executorId);
				if (prescription == null)
					return result;
				if (!Open(prescription, executorId))
					return NotAllowed(result, prescription, "revoked");
				Store.SetStatus(prescription, PrescriptionStatus.REVOKED.name(), executorId);
			}
			return Soap.Ok(result);
		}

		/// <summary>Feedback to the prescriber, sealed for the prescriber by the executor; only where the prescriber asked for it.</summary>
		private static executor.CreateFeedbackResult CreateFeedback(SoapCall call, executor.CreateFeedbackParam param)
		{
			var result = new executor.CreateFeedbackResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var prescription = store.Find(param.getRid());
				if (prescription == null)
					return Soap.Error(result, Soap.UNKNOWN, "error.prescription.rid.unknown");
				if (!Visible(prescription, executorId, false))
					return Soap.Error(result, Soap.FORBIDDEN, "error.getPrescription.illegalaccess");
				if (!prescription.FeedbackAllowed)
					return Soap.Error(result, Soap.NOT_ALLOWED, "error.feedback.not.requested", prescription.Rid);
				store.Feedbacks.Add(new Message
				{
					Rid = prescription.Rid,
					From = executorId,
					To = param.getPrescriberId(),
					Content = param.getContent(),
					Date = DateTime.Now,
				});
			}
			return Soap.Ok(result);
		}

		/// <summary>The unread notifications that prescribers sent to this executor; readFlag marks the listed ones read.</summary>
		private static executor.ListNotificationsResult ListNotifications(SoapCall call, executor.ListNotificationsParam param)
		{
			var result = new executor.ListNotificationsResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var page = Store.Page(store.Notifications.Where(n => n.To == executorId && !n.Read).OrderBy(n => n.Date).ToList(), param.getPage(), out bool more);
				foreach (var notification in page)
				{
					var item = new executor.ListNotificationsItem();
					item.setSentBy(notification.From);
					item.setSentDate(Store.Calendar(notification.Date));
					item.setContent(notification.Content);
					result.getNotifications().add(item);
					if (param.isReadFlag())
						notification.Read = true;
				}
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>
		/// The open prescriptions of the patient (or, without one, of the patients who gave the mandate holder a
		/// mandate) that the vision lets this executor list, a page at a time, oldest first.
		/// </summary>
		private static executor.ListOpenPrescriptionsResult ListOpenPrescriptions(SoapCall call, executor.ListOpenPrescriptionsParam param)
		{
			var result = new executor.ListOpenPrescriptionsResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var patients = new HashSet<string>();
				if (!string.IsNullOrEmpty(param.getPatientId()))
					patients.Add(param.getPatientId());
				else if (!string.IsNullOrEmpty(param.getMandateHolderId()))
					patients.UnionWith(store.Relations.Where(r => r.MandateHolderId == param.getMandateHolderId()).Select(r => r.PatientId));
				var open = store.Prescriptions.Values
					.Where(p => (patients.Contains(p.PatientId) || patients.Count == 0 && p.Vision == executorId + "-PHARMACY.NIHII")
						&& Visible(p, executorId, true) && Open(p, executorId))
					.OrderBy(p => p.CreationDate).ToList();
				var page = Store.Page(open, param.getPage(), out bool more);
				foreach (var prescription in page)
					result.getPrescriptions().add(OpenPrescription(prescription));
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		private static executor.GetOpenPrescriptionForExecutor OpenPrescription(StoredPrescription prescription)
		{
			var open = new executor.GetOpenPrescriptionForExecutor();
			open.setCreationDate(Store.Calendar(prescription.CreationDate));
			open.setEncryptionKeyId(prescription.KeyId);
			open.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
			open.setFeedbackAllowed(java.lang.Boolean.valueOf(prescription.FeedbackAllowed));
			open.setPatientId(prescription.PatientId);
			open.setPrescriberId(prescription.PrescriberId);
			open.setPrescription(prescription.Content);
			open.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
			open.setPrescriptionType(prescription.PrescriptionType);
			open.setRid(prescription.Rid);
			open.setVision(prescription.Vision);
			return open;
		}

		/// <summary>The RIDs this executor has in process, a page at a time.</summary>
		private static executor.ListRidsInProcessResult ListRidsInProcess(SoapCall call, executor.ListRidsInProcessParam param)
		{
			var result = new executor.ListRidsInProcessResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				var inProcess = store.Prescriptions.Values
					.Where(p => p.ExecutorId == executorId && Store.StatusOf(p) == IN_PROCESS)
					.OrderBy(p => p.CreationDate).Select(p => p.Rid).ToList();
				var page = Store.Page(inProcess, param.getPage(), out bool more);
				foreach (var rid in page)
					result.getRids().add(rid);
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>Puts each available RID in process for this executor; each item tells the status it has now and who set it.</summary>
		private static executor.PutRidsInProcessResult PutRidsInProcess(SoapCall call, executor.PutRidsInProcessParam param)
		{
			var result = new executor.PutRidsInProcessResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				for (int i = 0; i < param.getRids().size(); i++)
				{
					var item = new executor.PutRidsInProcessResultItem();
					item.setRid((string)param.getRids().get(i));
					var prescription = store.Find(item.getRid());
					if (prescription != null && Visible(prescription, executorId, false))
					{
						if (Store.StatusOf(prescription) == NOT_DELIVERED)
						{
							prescription.ExecutorId = executorId;
							Store.SetStatus(prescription, IN_PROCESS, executorId);
						}
						item.setPrescriptionStatus(PrescriptionStatus.valueOf(prescription.Status));
						item.setStatusUpdater(prescription.History[prescription.History.Count - 1].By);
					}
					result.getItem().add(item);
				}
			}
			// Putting RIDs in process is answered with code 100, on which the tool reloads its list.
			Soap.Ok(result).getStatus().setCode("100");
			return result;
		}

		/// <summary>The RIDs of the patient's prescriptions this executor may see (activeResults: only the open ones), newest first.</summary>
		private static executor.ListRidsHistoryResult ListRidsHistory(SoapCall call, executor.ListRidsHistoryParam param)
		{
			var result = new executor.ListRidsHistoryResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				bool active = param.getActiveResults()?.booleanValue() == true;
				var history = store.Prescriptions.Values
					.Where(p => p.PatientId == param.getPatientId() && Visible(p, executorId, false) && (!active || Open(p, executorId)))
					.OrderByDescending(p => p.CreationDate).ToList();
				var page = Store.Page(history, param.getPage(), out bool more);
				foreach (var prescription in page)
				{
					var item = new executor.ListRidsHistoryResultItem();
					item.setRid(prescription.Rid);
					item.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
					item.setVision(prescription.Vision);
					result.getItems().add(item);
				}
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>The reservations made at this executor, changed since the start date (if given), a page at a time.</summary>
		private static executor.ListReservationsResult ListReservations(SoapCall call, executor.ListReservationsParam param)
		{
			var result = new executor.ListReservationsResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				DateTime? since = param.getStartDate() == null ? (DateTime?)null
					: DateTimeOffset.FromUnixTimeMilliseconds(param.getStartDate().getTimeInMillis()).LocalDateTime;
				var reservations = store.Reservations.Values
					.Where(r => r.ExecutorId == executorId && (since == null || r.LastUpdate >= since))
					.OrderBy(r => r.CreationDate).ToList();
				var page = Store.Page(reservations, param.getPage(), out bool more);
				foreach (var reservation in page)
				{
					var item = new executor.ListReservationsResultItem();
					item.setRid(reservation.Rid);
					item.setExecutorId(reservation.ExecutorId);
					item.setPatientId(reservation.PatientId);
					var prescription = store.Find(reservation.Rid);
					if (prescription != null)
					{
						item.setPrescriberId(prescription.PrescriberId);
						item.setCreationDate(Store.Calendar(prescription.CreationDate));
						item.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
						item.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
						item.setVision(prescription.Vision);
						item.setPrescription(OpenPrescription(prescription));
					}
					item.setStatus(ReservationStatus.valueOf(reservation.Status));
					item.setCreationDateReservation(Store.Calendar(reservation.CreationDate));
					item.setLastUpdateReservation(Store.Calendar(reservation.LastUpdate));
					item.setContactPreference(reservation.ContactPreference);
					item.setEmailAddress(reservation.EmailAddress);
					item.setTelephoneNumber(reservation.TelephoneNumber);
					result.getItems().add(item);
				}
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>
		/// Accepts or rejects a requested reservation, accepts a cancellation request, or fulfills an accepted
		/// reservation; a change its status does not allow is rejected ("300", which the typed client reads).
		/// </summary>
		private static executor.UpdateReservationResult UpdateReservation(SoapCall call, executor.UpdateReservationParam param)
		{
			var result = new executor.UpdateReservationResult();
			var executorId = ExecutorId(call);
			var store = Store.Instance;
			lock (store)
			{
				store.Reservations.TryGetValue(param.getRid() ?? "", out var reservation);
				if (reservation != null && reservation.ExecutorId != executorId)
					reservation = null;
				var requested = new[] { ReservationStatus.REQUESTED.name(), ReservationStatus.REQUESTED_WITHOUT_COMMITMENT.name() };
				if (param.getAccept() != null)
					result.setAcceptReservationResult(Change(reservation, requested, ReservationStatus.ACCEPTED));
				if (param.getReject() != null)
					result.setRejectReservationResult(Change(reservation, requested, ReservationStatus.REJECTED));
				if (param.getAcceptCancellationRequest() != null)
					result.setAcceptReservationCancellationResult(Change(reservation, new[] { ReservationStatus.CANCELLATION_REQUESTED.name() }, ReservationStatus.CANCELLED));
				if (param.getFulfill() != null)
					result.setFulfillReservationResult(Change(reservation, new[] { ReservationStatus.ACCEPTED.name() }, ReservationStatus.FULFILLED));
			}
			return result;
		}

		private static VoidResult Change(StoredReservation reservation, string[] from, ReservationStatus to)
		{
			var result = new VoidResult();
			if (reservation == null)
				return Soap.Error(result, "300", "error.reservation.not.here");
			if (Array.IndexOf(from, reservation.Status) < 0)
				return Soap.Error(result, "300", "error.reservation.status.change", reservation.Rid, reservation.Status, to.name());
			reservation.Status = to.name();
			reservation.LastUpdate = DateTime.Now;
			return Soap.Ok(result);
		}

		/// <summary>The mandates given to the mandate holder, a page at a time.</summary>
		private static executor.ListRelationsResult ListRelations(executor.ListRelationsParam param)
		{
			var result = new executor.ListRelationsResult();
			var store = Store.Instance;
			lock (store)
			{
				var relations = store.Relations.Where(r => r.MandateHolderId == param.getMandateHolderId()).ToList();
				var page = Store.Page(relations, param.getPage(), out bool more);
				foreach (var relation in page)
				{
					var item = new executor.ListRelationsItem();
					item.setPatientId(relation.PatientId);
					item.setPatientFirstname(relation.PatientFirstname);
					item.setPatientLastname(relation.PatientLastname);
					item.setMandateHolderId(relation.MandateHolderId);
					item.setMandateHolderType(relation.MandateHolderType);
					result.getItems().add(item);
				}
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>The executor's profile as last updated (none before the first update).</summary>
		private static executor.GetProfileResult GetProfile(SoapCall call)
		{
			var result = new executor.GetProfileResult();
			var store = Store.Instance;
			lock (store)
				if (store.Profiles.TryGetValue(ExecutorId(call), out var profile))
				{
					var answer = new executor.GetProfileResult.Profile();
					answer.setReservationFeature(profile.ReservationFeature);
					answer.setCommunicationChannelSpecification(profile.CommunicationChannelSpecification);
					result.setProfile(answer);
				}
			return result;
		}

		private static executor.UpdateProfileResult UpdateProfile(SoapCall call, executor.UpdateProfileParam param)
		{
			var store = Store.Instance;
			lock (store)
			{
				var executorId = ExecutorId(call);
				if (!store.Profiles.TryGetValue(executorId, out var profile))
					store.Profiles[executorId] = profile = new ExecutorProfile();
				// A setting left out keeps its value.
				if (param.getReservationFeature() != null)
					profile.ReservationFeature = param.getReservationFeature();
				if (param.getCommunicationChannelSpecification() != null)
					profile.CommunicationChannelSpecification = param.getCommunicationChannelSpecification();
			}
			return new executor.UpdateProfileResult();
		}
	}
}
