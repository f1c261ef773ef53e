// Stand-in for the central prescription service's prescriber port type: the V4 operations that
// PrescriberIntegrationModuleV4Impl, HospitalPrescriberIntegrationModuleV4Impl and RecipePrescriberClient send, and
// the older operations of PrescriberIntegrationModuleDevV4Impl (same params and results, sealed bytes in the
// request and response elements), on the shared Store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SecuredContentType = be.belvilio.draratro.recipe.core.v4.SecuredContentType;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.core;
using prescriber = be.recipe.services.prescriber;

namespace RecipeServer
{
	internal static class PrescriberOperations
	{
		private static readonly ObjectFactory factory = new ObjectFactory();

		internal static void Register()
		{
			Register<prescriber.CreatePrescriptionParam>("CreatePrescriptionRequest", "createPrescription", p => p.getSymmKey(), CreatePrescription,
				secured => { var r = new CreatePrescriptionResponseType(); r.setSecuredCreatePrescriptionResponse(secured); return factory.createCreatePrescriptionResponse(r); },
				sealedResult => { var r = new prescriber.CreatePrescriptionResponse(); r.setCreatePrescriptionResultSealed(sealedResult); return r; });
			Register<prescriber.GetPrescriptionForPrescriberParam>("GetPrescriptionRequest", "getPrescriptionForPrescriber", p => p.getSymmKey(), GetPrescription,
				secured => { var r = new GetPrescriptionResponseType(); r.setSecuredGetPrescriptionResponse(secured); return factory.createGetPrescriptionResponse(r); },
				sealedResult => { var r = new prescriber.GetPrescriptionForPrescriberResponse(); r.setGetPrescriptionForPrescriberResultSealed(sealedResult); return r; });
			Register<prescriber.RevokePrescriptionParam>("RevokePrescriptionRequest", "revokePrescription", p => p.getSymmKey(), RevokePrescription,
				secured => { var r = new RevokePrescriptionResponseType(); r.setSecuredRevokePrescriptionResponse(secured); return factory.createRevokePrescriptionResponse(r); },
				sealedResult => { var r = new prescriber.RevokePrescriptionResponse(); r.setRevokePrescriptionResultSealed(sealedResult); return r; });
			Register<prescriber.GetPrescriptionStatusParam>("GetPrescriptionStatusRequest", "getPrescriptionStatus", p => p.getSymmKey(), GetPrescriptionStatus,
				secured => { var r = new GetPrescriptionStatusResponseType(); r.setSecuredGetPrescriptionStatusResponse(secured); return factory.createGetPrescriptionStatusResponse(r); },
				sealedResult => { var r = new prescriber.GetPrescriptionStatusResponse(); r.setGetPrescriptionStatusResultSealed(sealedResult); return r; });
			Register<prescriber.ListOpenRidsParam>("ListOpenRidsRequest", "listOpenRids", p => p.getSymmKey(), ListOpenRids,
				secured => { var r = new ListOpenRidsResponseType(); r.setSecuredListOpenRidsResponse(secured); return factory.createListOpenRidsResponse(r); },
				sealedResult => { var r = new prescriber.ListOpenRidsResponse(); r.setListOpenRidsResultSealed(sealedResult); return r; });
			Register<prescriber.ListRidsHistoryParam>("ListRidsHistoryRequest", "listRidsHistory", p => p.getSymmKey(), ListRidsHistory,
				secured => { var r = new ListRidsHistoryResponseType(); r.setSecuredListRidsHistoryResponse(secured); return factory.createListRidsHistoryResponse(r); },
				sealedResult => { var r = new prescriber.ListRidsHistoryResponse(); r.setListRidsHistoryResultSealed(sealedResult); return r; });
			Register<prescriber.PutVisionParam>("PutVisionForPrescriberRequest", "putVision", p => p.getSymmKey(), PutVision,
				secured => { var r = new PutVisionForPrescriberResponseType(); r.setSecuredPutVisionForPrescriberResponse(secured); return factory.createPutVisionForPrescriberResponse(r); },
				sealedResult => { var r = new prescriber.PutVisionResponse(); r.setPutVisionResultSealed(sealedResult); return r; });
			Register<prescriber.SendNotificationParam>("SendNotificationRequest", "sendNotification", p => p.getSymmKey(), SendNotification,
				secured => { var r = new SendNotificationResponseType(); r.setSecuredSendNotificationResponse(secured); return factory.createSendNotificationResponse(r); },
				sealedResult => { var r = new prescriber.SendNotificationResponse(); r.setSendNotificationResultSealed(sealedResult); return r; });
			Register<prescriber.ListFeedbacksParam>("ListFeedbacksRequest", "listFeedbacks", p => p.getSymmKey(), ListFeedbacks,
				secured => { var r = new ListFeedbacksResponseType(); r.setSecuredListFeedbacksResponse(secured); return factory.createListFeedbacksResponse(r); },
				sealedResult => { var r = new prescriber.ListFeedbacksResponse(); r.setListFeedbacksResultSealed(sealedResult); return r; });
			Register<prescriber.UpdateFeedbackFlagParam>("PutFeedbackFlagRequest", "updateFeedbackFlag", p => p.getSymmKey(), UpdateFeedbackFlag,
				secured => { var r = new PutFeedbackFlagResponseType(); r.setSecuredPutFeedbackFlagResponse(secured); return factory.createPutFeedbackFlagResponse(r); },
				sealedResult => { var r = new prescriber.UpdateFeedbackFlagResponse(); r.setUpdateFeedbackFlagResultSealed(sealedResult); return r; });
			Register<prescriber.ValidationPropertiesParam>("GetValidationPropertiesRequest", "validationProperties", p => p.getSymmKey(), ValidationProperties,
				secured => { var r = new GetValidationPropertiesResponseType(); r.setSecuredGetValidationPropertiesResponse(secured); return factory.createGetValidationPropertiesResponse(r); },
				sealedResult => { var r = new prescriber.ValidationPropertiesResponse(); r.setValidationPropertiesResultSealed(sealedResult); return r; });
			Register<prescriber.ListPrescriptionsParam>("ListPrescriptionsRequest", null, p => p.getSymmKey(), ListPrescriptions,
				secured => { var r = new ListPrescriptionsResponseType(); r.setSecuredListPrescriptionsResponse(secured); return factory.createListPrescriptionsResponse(r); },
				null);
		}

		/// <summary>An operation under its V4 element (answer: secured content) and its Dev element (answer: sealed bytes).</summary>
		private static void Register<TParam>(string v4, string dev, Func<TParam, byte[]> symmKey, Func<SoapCall, TParam, object> operation,
			Func<SecuredContentType, object> v4Answer, Func<byte[], object> devAnswer)
		{
			Soap.Register(Soap.PRESCRIBER, v4, call =>
			{
				var param = call.Param<TParam>();
				return v4Answer(Soap.Secured(operation(call, param), symmKey(param)));
			});
			if (dev != null)
				Soap.Register(Soap.PRESCRIBER, dev, call =>
				{
					var param = call.Param<TParam>();
					return devAnswer(Soap.Seal(operation(call, param), symmKey(param)));
				});
		}

		/// <summary>The prescriber: the NIHII (care provider, or the hospital's) of the certificate that signed the request.</summary>
		private static string PrescriberId(SoapCall call) => call.Id("NIHII") ?? call.Id("NIHII-HOSPITAL");

		private static string PrescriberType(SoapCall call)
			=> call.Id("NIHII") != null ? call.Id("PROFESSION")?.ToUpperInvariant() : call.Id("NIHII-HOSPITAL") != null ? "HOSPITAL" : null;

		/// <summary>The prescription when the caller prescribed it; else null and the result carries the error.</summary>
		private static StoredPrescription Own(SoapCall call, string rid, ResponseType result)
		{
			var prescription = Store.Instance.Find(rid);
			if (prescription == null)
				Soap.Error(result, Soap.UNKNOWN, "error.prescription.rid.unknown");
			else if (prescription.PrescriberId != PrescriberId(call))
			{
				Soap.Error(result, Soap.FORBIDDEN, "error.getPrescription.illegalaccess");
				prescription = null;
			}
			return prescription;
		}

		private static object CreatePrescription(SoapCall call, prescriber.CreatePrescriptionParam param)
		{
			var result = new prescriber.CreatePrescriptionResult();
			if (!DateTime.TryParseExact(param.getExpirationDate(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiration))
				return Soap.Error(result, Soap.NOT_ALLOWED, "error.validation.expirationdate4", param.getExpirationDate());
			if (expiration < DateTime.Today)
				return Soap.Error(result, Soap.NOT_ALLOWED, "error.validation.expirationdate3");
			// expirationdate2 names the last valid expiration date; the connector reads it from the English message.
			if (expiration > DateTime.Today.AddYears(1))
				return Soap.Error(result, Soap.NOT_ALLOWED, "error.validation.expirationdate2", DateTime.Today.AddYears(1).ToString("yyyy-MM-dd"));
			var store = Store.Instance;
			lock (store)
			{
				var prescription = new StoredPrescription
				{
					Rid = store.NewRid(),
					PrescriberId = PrescriberId(call),
					PrescriberType = PrescriberType(call),
					PatientId = param.getPatientId(),
					PrescriptionType = param.getPrescriptionType(),
					Content = param.getPrescription(),
					KeyId = param.getKeyId(),
					CreationDate = DateTime.Now,
					ExpirationDate = expiration,
					FeedbackAllowed = param.isFeedbackRequested(),
					Vision = param.getVision(),
					VisionOtherPrescribers = param.getVisionOtherPrescribers(),
				};
				Store.SetStatus(prescription, PrescriptionStatus.NOT_DELIVERED.name(), prescription.PrescriberId);
				store.Prescriptions[prescription.Rid] = prescription;
				result.setRid(prescription.Rid);
			}
			return Soap.Ok(result);
		}

		private static object GetPrescription(SoapCall call, prescriber.GetPrescriptionForPrescriberParam param)
		{
			var result = new prescriber.GetPrescriptionForPrescriberResult();
			lock (Store.Instance)
			{
				var prescription = Own(call, param.getRid(), result);
				if (prescription == null)
					return result;
				result.setRid(prescription.Rid);
				result.setCreationDate(Store.Calendar(prescription.CreationDate));
				result.setExpirationDate(Store.Calendar(prescription.ExpirationDate));
				result.setPatientId(prescription.PatientId);
				result.setFeedbackAllowed(java.lang.Boolean.valueOf(prescription.FeedbackAllowed));
				result.setPrescription(prescription.Content);
				result.setEncryptionKeyId(prescription.KeyId);
				var by = new prescriber.PrescriberForPrescription();
				by.setId(prescription.PrescriberId);
				by.setType(prescription.PrescriberType);
				result.setPrescriber(by);
				result.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
			}
			return Soap.Ok(result);
		}

		/// <summary>The prescriber revokes a prescription that no executor has delivered or taken in process.</summary>
		private static object RevokePrescription(SoapCall call, prescriber.RevokePrescriptionParam param)
		{
			var result = new prescriber.RevokePrescriptionResult();
			lock (Store.Instance)
			{
				var prescription = Own(call, param.getRid(), result);
				if (prescription == null)
					return result;
				var status = Store.StatusOf(prescription);
				if (status != PrescriptionStatus.NOT_DELIVERED.name())
					return Soap.Error(result, Soap.NOT_ALLOWED, "error.prescription.status.revoke", prescription.Rid, status);
				Store.SetStatus(prescription, PrescriptionStatus.REVOKED.name(), PrescriberId(call));
			}
			return Soap.Ok(result);
		}

		private static object GetPrescriptionStatus(SoapCall call, prescriber.GetPrescriptionStatusParam param)
		{
			var result = new prescriber.GetPrescriptionStatusResult();
			lock (Store.Instance)
			{
				var prescription = Own(call, param.getRid(), result);
				if (prescription == null)
					return result;
				result.setPrescriptionStatus(PrescriptionStatus.valueOf(Store.StatusOf(prescription)));
				result.setExecutorId(prescription.ExecutorId);
			}
			return Soap.Ok(result);
		}

		private static bool Open(StoredPrescription prescription)
		{
			var status = Store.StatusOf(prescription);
			return status == PrescriptionStatus.NOT_DELIVERED.name() || status == PrescriptionStatus.IN_PROCESS.name();
		}

		/// <summary>The caller's prescriptions for the patient, newest first.</summary>
		private static List<StoredPrescription> OwnForPatient(SoapCall call, string patientId)
		{
			var prescriberId = PrescriberId(call);
			return Store.Instance.Prescriptions.Values.Where(p => p.PrescriberId == prescriberId && p.PatientId == patientId)
				.OrderByDescending(p => p.CreationDate).ToList();
		}

		private static object ListOpenRids(SoapCall call, prescriber.ListOpenRidsParam param)
		{
			var result = new prescriber.ListOpenRidsResult();
			lock (Store.Instance)
				foreach (var prescription in Store.Page(OwnForPatient(call, param.getPatientId()).Where(Open).ToList(), param.getPage(), out _))
					result.getPrescriptions().add(prescription.Rid);
			return Soap.Ok(result);
		}

		private static object ListRidsHistory(SoapCall call, prescriber.ListRidsHistoryParam param)
		{
			var result = new prescriber.ListRidsHistoryResult();
			lock (Store.Instance)
			{
				var all = OwnForPatient(call, param.getPatientId());
				if (param.getActiveResults() != null && param.getActiveResults().booleanValue())
					all = all.Where(Open).ToList();
				var page = Store.Page(all, param.getPage(), out bool more);
				foreach (var prescription in page)
				{
					var item = new prescriber.ListRidsHistoryResultItem();
					item.setRid(prescription.Rid);
					item.setPrescriptionStatus(PrescriptionStatus.valueOf(prescription.Status));
					result.getItems().add(item);
				}
				result.setHasMoreResults(java.lang.Boolean.valueOf(more));
			}
			return Soap.Ok(result);
		}

		/// <summary>Who may see the prescription: the vision for executors, or the one for other prescribers.</summary>
		private static object PutVision(SoapCall call, prescriber.PutVisionParam param)
		{
			var result = new prescriber.PutVisionResult();
			lock (Store.Instance)
			{
				var prescription = Own(call, param.getRid(), result);
				if (prescription == null)
					return result;
				if (param.getVisionOtherPrescribers() != null)
					prescription.VisionOtherPrescribers = param.getVisionOtherPrescribers();
				if (param.getType() != VisionType.PRESCRIBERS)
					prescription.Vision = param.getVision();
			}
			return Soap.Ok(result);
		}

		/// <summary>Keeps the notification (sealed by the prescriber for the executor) for that executor's listNotifications.</summary>
		private static object SendNotification(SoapCall call, prescriber.SendNotificationParam param)
		{
			lock (Store.Instance)
				Store.Instance.Notifications.Add(new Message
				{
					From = PrescriberId(call),
					To = param.getExecutorId(),
					Content = param.getContent(),
					Date = DateTime.Now,
				});
			return Soap.Ok(new prescriber.SendNotificationResult());
		}

		/// <summary>The feedback of executors to the caller not yet read; with the read flag they are then marked read.</summary>
		private static object ListFeedbacks(SoapCall call, prescriber.ListFeedbacksParam param)
		{
			var result = new prescriber.ListFeedbacksResult();
			var prescriberId = PrescriberId(call);
			lock (Store.Instance)
				foreach (var feedback in Store.Instance.Feedbacks.Where(f => f.To == prescriberId && !f.Read))
				{
					var item = new prescriber.ListFeedbackItem();
					item.setRid(feedback.Rid);
					item.setSentBy(feedback.From);
					item.setSentDate(Store.Calendar(feedback.Date));
					item.setContent(feedback.Content);
					result.getFeedbacks().add(item);
					if (param.isReadFlag())
						feedback.Read = true;
				}
			return Soap.Ok(result);
		}

		private static object UpdateFeedbackFlag(SoapCall call, prescriber.UpdateFeedbackFlagParam param)
		{
			var result = new prescriber.UpdateFeedbackFlagResult();
			lock (Store.Instance)
			{
				var prescription = Own(call, param.getRid(), result);
				if (prescription == null)
					return result;
				prescription.FeedbackAllowed = param.isAllowFeedback();
			}
			return Soap.Ok(result);
		}

		/// <summary>
		/// The online validation properties: the service's settings named validation.* (without the prefix), under a
		/// version computed from them; without any, no version (the connector then drops its online properties).
		/// </summary>
		private static object ValidationProperties(SoapCall call, prescriber.ValidationPropertiesParam param)
		{
			var result = new prescriber.ValidationPropertiesResult();
			var entries = Soap.Settings.Where(s => s.Key.StartsWith("validation.")).OrderBy(s => s.Key, StringComparer.Ordinal).ToList();
			if (entries.Count > 0)
			{
				var properties = new prescriber.ValidationPropertiesResult.Properties();
				var text = new StringBuilder();
				foreach (var setting in entries)
				{
					var entry = new prescriber.ValidationPropertiesResult.Properties.Entry();
					entry.setKey(setting.Key.Substring("validation.".Length));
					entry.setValue(setting.Value);
					properties.getEntries().add(entry);
					text.Append(setting.Key).Append('=').Append(setting.Value).Append('\n');
				}
				result.setProperties(properties);
				result.setServerPropertiesVersion(Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text.ToString()))).Substring(0, 12));
			}
			return Soap.Ok(result);
		}

		/// <summary>
		/// The prescriptions of the patient (or all of the caller's), filtered by status and prescriber, newest first, one
		/// page; another prescriber's are listed when their vision for other prescribers is open, else counted as hidden.
		/// </summary>
		private static object ListPrescriptions(SoapCall call, prescriber.ListPrescriptionsParam param)
		{
			var result = new prescriber.ListPrescriptionsResult();
			var partial = new prescriber.ListPrescriptionsResult.Partial();
			var prescriberId = PrescriberId(call);
			var statuses = new HashSet<string>();
			if (param.getStatus() != null)
				for (var i = param.getStatus().getStatuses().iterator(); i.hasNext();)
				{
					var status = i.next();
					statuses.Add(status is java.lang.Enum e ? e.name() : status?.ToString());
				}
			var datatypes = javax.xml.datatype.DatatypeFactory.newInstance();
			lock (Store.Instance)
			{
				var found = Store.Instance.Prescriptions.Values
					.Where(p => string.IsNullOrEmpty(param.getPatientId()) ? p.PrescriberId == prescriberId : p.PatientId == param.getPatientId())
					.Where(p => string.IsNullOrEmpty(param.getPrescriberId()) || p.PrescriberId == param.getPrescriberId())
					.Where(p => statuses.Count == 0 || statuses.Contains(Store.StatusOf(p)))
					.OrderByDescending(p => p.CreationDate).ToList();
				var visible = found.Where(p => p.PrescriberId == prescriberId || p.VisionOtherPrescribers == null || p.VisionOtherPrescribers.value() == "open").ToList();
				partial.setHasHidden(visible.Count < found.Count);
				var page = Store.Page(visible, param.getPage(), out bool more);
				partial.setHasMoreResults(more);
				foreach (var prescription in page)
				{
					var entry = new prescriber.ListPrescriptionsResult.Partial.Prescription();
					entry.setRid(prescription.Rid);
					entry.setDate(datatypes.newXMLGregorianCalendar(prescription.CreationDate.ToString("yyyy-MM-dd")));
					entry.setValidUntil(datatypes.newXMLGregorianCalendar(prescription.ExpirationDate.ToString("yyyy-MM-dd")));
					entry.setStatus(PrescriptionStatus.valueOf(prescription.Status));
					var by = new prescriber.PrescriberForSearchResult();
					by.setId(prescription.PrescriberId);
					by.setType(prescription.PrescriberType);
					entry.setPrescriber(by);
					entry.setVisionOtherPrescribers(prescription.VisionOtherPrescribers);
					entry.setEncryptedContent(prescription.Content);
					entry.setEncryptionKey(prescription.KeyId);
					partial.getPrescriptions().add(entry);
				}
			}
			result.setPartial(partial);
			return Soap.Ok(result);
		}
	}
}
