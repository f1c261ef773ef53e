/*
 * Acts as the client for the executor side of a prescription web service. It reads and lists
 * prescriptions, lists and updates reservations, reads and updates the executor profile, archives
 * prescriptions, reads prescription status and lists mandates. Each operation follows the same
 * path: a toJAXB overload turns the API command into a service parameter object that carries the
 * client's encoded symmetric key, the base class encrypts it, and it is wrapped with program id
 * and trace id and sent through GenericWebserviceCaller. The secured content of the reply is then
 * decrypted into a result type. Where a status is checked, a fromJAXB overload throws Rejected or
 * RejectedWithResponse with a ValidationReport, or else maps the result to the API type, with
 * lists returned as PartialResult values whose items are mapped inside suppliers. Mandate listing
 * is stateful: sessionMap keeps a session token per requestor and mandate holder, read before each
 * call and overwritten after it.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.apache.commons.collections.keyvalue;
using be.business.connector.common;
using be.business.connector.core.services;
using be.business.connector.recipe.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace be.business.connector.recipe.executor
{
	/// <summary>
	/// One instance serves every executor use case listed in the base list and in the three
	/// Simplified service interfaces named here, with one public method per command type.
	/// </summary>
	[Implements(new string[] {"be.recipe.api.executor.PrescriptionService$Simplified", "be.recipe.api.reservation.executor.ReservationService$Simplified", "be.recipe.api.executor.MandateService$Simplified"})]
	public class RecipeExecutorClient : AbstractRecipeClient, be.recipe.api.executor.ListReservations, be.recipe.api.executor.AcceptReservation.Command, be.recipe.api.executor.RejectReservation.Command, be.recipe.api.executor.AcceptReservationCancellationRequest.Command, be.recipe.api.reservation.executor.ReservationService.Simplified, be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescriptionStatus.Command, be.recipe.api.executor.FulfillReservation.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.PrescriptionService.Simplified, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.reservation.executor.ReservationService, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.MandateService.Simplified, be.recipe.api.executor.MandateService, be.recipe.api.executor.ListMandatesByMandateHolder.Command
	{
		// The same literal is passed to each base constructor below. The address used by every
		// call (this.address) comes from the base class.
		public const string addressKey = "endpoint.executor.v4";

		// Shared by all instances. Only the reservation list parameters use it, to turn a date
		// string into the service's calendar type.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static be.recipe.common.util.CalendarAdapter calendar = new be.recipe.common.util.CalendarAdapter();

		// Session tokens for mandate listing, keyed by the MultiKey from toSessionKey (requestor
		// information plus mandate-holder text). toJAXB(ListMandatesByMandateHolder) reads this
		// map and fromJAXB(ListRelationsResult, ...) writes it, so each mandate call sends the
		// token that the previous call for the same key returned.
		[Signature("Ljava/util/Map<Lorg/apache/commons/collections/keyvalue/MultiKey;[B>;")]
		public java.util.Map sessionMap;

		// Builds a client from a key registry, cipher and trace-id supplier. It starts with its
		// own empty session map, so its mandate sessions are not seen by any other client.
		[LineNumberTable(new byte[]
		{
			159, 118, 130, 241, 47, 236, 82
		})]
		[Signature("(Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/business/connector/common/draratro/DraratroCipher;Ljava8/util/function/Supplier<Ljava/lang/String;>;)V")]
		[Throws(new string[] {
			"javax.xml.datatype.DatatypeConfigurationException"
		})]
		public RecipeExecutorClient(be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.business.connector.common.draratro.DraratroCipher cipher, java8.util.function.Supplier traceId) : base("endpoint.executor.v4", keyRegistry, cipher, traceId)
		{
			this.sessionMap = new java.util.HashMap();
		}

		// Converts the API request to ListOpenPrescriptionsParam and hands it to the public list
		// overload that performs the encrypted call.
		[LineNumberTable(113)]
		[Signature("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
		public virtual be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
		{
			return this.list(this.toJAXB(request));
		}

		// get and getAndPutInProcess share one service call and differ only in the
		// alreadyDelivered flag passed to toJAXB: true here, false for getAndPutInProcess.
		[LineNumberTable(108)]
		public virtual be.recipe.api.Prescription.Encrypted get(be.recipe.api.executor.GetPrescription request)
		{
			return this.get(this.toJAXB(request, true));
		}

		// Same call and mapping as get, with alreadyDelivered set to false.
		[LineNumberTable(103)]
		public virtual be.recipe.api.Prescription.Encrypted getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
		{
			return this.get(this.toJAXB(request, false));
		}

		// Sends the encrypted profile settings. The decrypted reply is not mapped or checked, so
		// this returns nothing and raises no Rejected of its own.
		[LineNumberTable(new byte[]
		{
			159, 15, 98, 112
		})]
		public virtual void updateProfile(be.recipe.api.executor.UpdateProfile request)
		{
			this.update(this.toJAXB(request));
		}

		// Reads the profile and maps it. The result is null when the service reply holds no
		// profile.
		[LineNumberTable(549)]
		public virtual be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
		{
			return this.fromJAXB(this.get(this.toJAXB(request)));
		}

		// Builds MarkAsArchivedParam, which gets a rid only when the command has one, and sends
		// it. The decrypted reply is discarded.
		[LineNumberTable(new byte[]
		{
			158, 250, 130, 112
		})]
		public virtual void update(be.recipe.api.executor.ArchivePrescription request)
		{
			this.update(this.toJAXB(request));
		}

		// Status lookup. A rejected status surfaces as RejectedWithResponse from the private
		// fromJAXB for GetPrescriptionStatusResult.
		[LineNumberTable(730)]
		public virtual be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
		{
			return this.get(this.toJAXB(request));
		}

		// Builds a client whose session map is the one the caller passes in, so mandate tokens
		// stored by this client land in that caller-owned map. The map allocated first is replaced
		// at once by the argument.
		[Throws(new string[]
		{
			"javax.xml.datatype.DatatypeConfigurationException"
		})]
		[LineNumberTable(new byte[]
		{
			159, 120, 98, 239, 56, 236, 73, 104
		})]
		[Signature("(Lbe/business/connector/core/utils/PropertyHandler;Ljava/util/Map<Lorg/apache/commons/collections/keyvalue/MultiKey;[B>;)V")]
		public RecipeExecutorClient(be.business.connector.core.utils.PropertyHandler properties, java.util.Map sessionMap) : base("endpoint.executor.v4", properties)
		{
			this.sessionMap = new java.util.HashMap();
			this.sessionMap = sessionMap;
		}

		// Maps one reservation item to the API response. The nested prescription goes through the
		// open-prescription toResponse, so its prescription status and feedback flag must be
		// non-null there.
		[LineNumberTable(new byte[]
		{
			159, 44, 98, 103, 114, 114, 99, 108, 159, 0, 
			114, 114, 108, 119, 109, 109, 114
		})]
		private static be.recipe.api.executor.ListReservations.Response toResponse(be.recipe.services.executor.ListReservationsResultItem from)
		{
			be.recipe.api.executor.ListReservations.Response.Simple result = new be.recipe.api.executor.ListReservations.Response.Simple();
			result.prescriptionRid = be.recipe.api.Prescription.RID.prescriptionID(from.getRid());
			result.viewer = PrescriptionViewerFormat.parse(from.getVision());
			// A reservation with no status is reported as REQUESTED. Any other status is matched by enum
			// constant name, so a name unknown on this side makes valueOf throw.
			result.reservationStatus = ((from.getStatus() == null) ? be.recipe.api.reservation.Reservation.Status.REQUESTED : be.recipe.api.reservation.Reservation.Status.valueOf(from.getStatus().name()));
			result.creationDateTime = AbstractRecipeClient.toLocalDateTime(from.getCreationDateReservation());
			result.updateDateTime = AbstractRecipeClient.toLocalDateTime(from.getLastUpdateReservation());
			// Contact preference is optional. Without it preferredContact keeps its default, whereas the status
			// on the line above is always filled in.
			if (from.getContactPreference() != null)
			{
				result.preferredContact = be.recipe.api.reservation.ContactPreference.valueOf(from.getContactPreference().name());
			}
			result.emailAddress = from.getEmailAddress();
			result.phone = from.getTelephoneNumber();
			// Calls the GetOpenPrescriptionForExecutor overload, which dereferences
			// isFeedbackAllowed and getPrescriptionStatus; a null in either throws here.
			result.encryptedPrescription = RecipeExecutorClient.toResponse(from.getPrescription());
			return result;
		}

		// Returns a fresh stateless ReservationMapper. ReservationsSupplier uses it to send each
		// item through toResponse.
		[LineNumberTable(368)]
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/recipe/api/executor/ListReservations$Response;>;")]
		private static java8.util.function.Function toListReservationsResponse()
		{
			return new RecipeExecutorClient.ReservationMapper();
		}

		// Maps one open prescription to the encrypted list response, copying ids, dates, the
		// encrypted content, the key id and the viewer format.
		[LineNumberTable(new byte[]
		{
			159, 48, 130, 114, 114, 114, 114, 114, 114, 109, 
			109, 114, 119, 114
		})]
		private static be.recipe.api.executor.ListPrescriptions.Response.Encrypted toResponse(be.recipe.services.executor.GetOpenPrescriptionForExecutor from)
		{
			be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Simple result = be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Simple.response(be.recipe.api.Prescription.RID.prescriptionID(from.getRid()));
			result.prescriptionType = be.recipe.api.Prescription.Type.prescriptionType(from.getPrescriptionType());
			result.patientId = be.recipe.api.patient.Patient.ID.patientID(from.getPatientId());
			result.prescriberId = be.recipe.api.prescriber.Prescriber.ID.prescriberID(from.getPrescriberId());
			result.createdOn = AbstractRecipeClient.toLocalDateTime(from.getCreationDate());
			result.expiresOn = AbstractRecipeClient.toLocalDate(from.getExpirationDate());
			result.encryptedPrescriptionContent_Renamed = from.getPrescription();
			result.encryptionKey_Renamed = from.getEncryptionKeyId();
			// Unboxes the flag, so a null value from the service throws instead of defaulting to
			// false.
			result.feedbackIsAllowed = from.isFeedbackAllowed().booleanValue();
			// The status is matched by enum constant name. A name missing from the API enum makes
			// valueOf throw.
			result.prescriptionStatus = be.recipe.api.Prescription.Status.valueOf(from.getPrescriptionStatus().name());
			result.viewer = PrescriptionViewerFormat.parse(from.getVision());
			return result;
		}

		// Returns a fresh stateless OpenPrescriptionMapper. OpenPrescriptionsSupplier uses it to
		// map each listed prescription.
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
		[LineNumberTable(345)]
		private static java8.util.function.Function toLisPrescriptionsResponseEncrypted()
		{
			return new RecipeExecutorClient.OpenPrescriptionMapper();
		}

		// Converts one API sort criterion. The attribute goes through the Attribute overload,
		// which accepts only modificationDate, and the sort order through the shared JAXB helper.
		[Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/services/core/ReservationSortedBy$SortedBy;")]
		[LineNumberTable(new byte[]
		{
			159, 79, 162, 103, 120, 114
		})]
		private be.recipe.services.core.ReservationSortedBy.SortedBy toJAXB(be.recipe.api.series.SortedBy from)
		{
			be.recipe.services.core.ReservationSortedBy.SortedBy result = new be.recipe.services.core.ReservationSortedBy.SortedBy();
			// The cast selects the Attribute overload of toJAXB instead of this SortedBy overload.
			result.setAttribute(this.toJAXB((be.recipe.api.reservation.Reservation.Attribute)from.attribute));
			result.setOrder(be.business.connector.recipe.utils.JAXB.toJAXB(from.sortOrder));
			return result;
		}

		// Turns an array of sort criteria into one ReservationSortedBy. Each element is mapped by
		// ReservationSortOrderMapper and appended by SortedByAdder. An empty array yields an empty
		// list, and an unsupported attribute throws IllegalArgumentException from the Attribute
		// overload.
		[LineNumberTable(new byte[]
		{
			159, 85, 130, 103, 125
		})]
		[Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/services/core/ReservationSortedBy;")]
		private be.recipe.services.core.ReservationSortedBy toJAXB(be.recipe.api.series.SortedBy[] from)
		{
			be.recipe.services.core.ReservationSortedBy result = new be.recipe.services.core.ReservationSortedBy();
			java8.util.stream.RefStreams.of(from).map(this.toReservationSortOrder()).forEach(RecipeExecutorClient.setSortedBy(result));
			return result;
		}

		// Builds the single-prescription parameters: the rid as text (rid must be non-null), the
		// version from property "connector.version" with "v2" as default, and the alreadyDelivered
		// flag chosen by the caller.
		[LineNumberTable(new byte[]
		{
			159, 112, 129, 67, 103, 114, 124, 109
		})]
		private be.recipe.services.executor.GetPrescriptionForExecutorParam toJAXB(be.recipe.api.executor.GetPrescription from, bool alreadyDelivered)
		{
			int alreadyDelivered2 = alreadyDelivered ? 1 : 0;
			be.recipe.services.executor.GetPrescriptionForExecutorParam result = new be.recipe.services.executor.GetPrescriptionForExecutorParam();
			result.setRid(from.rid.ToString());
			result.setVersion(this.properties.getProperty("connector.version", "v2"));
			result.setAlreadyDelivered(java.lang.Boolean.valueOf(alreadyDelivered2 != 0));
			return result;
		}

		// Sends the single-prescription call. The steps are: set the key, encrypt, wrap with
		// content, add program and trace ids, send, decrypt the secured content as
		// GetPrescriptionForExecutorResultSealed, and map it. Unlike the list calls, it sets
		// neither a request type nor an issue instant.
		[LineNumberTable(new byte[]
		{
			159, 110, 130, 146, 103, 116, 109, 151, 103, 109, 
			109, 113, 104, 104, 104, 140, 103, 140, 132, 48, 
			44
		})]
		private be.recipe.api.Prescription.Encrypted @get(be.recipe.services.executor.GetPrescriptionForExecutorParam @params)
		{
			// The symmetric key is set before encrypt runs, so it travels inside the sealed
			// payload rather than beside it.
			@params.setSymmKey(this.symmKey.getEncoded());
			GetPrescriptionForExecutorRequest request0 = new GetPrescriptionForExecutorRequest();
			request0.setSecuredGetPrescriptionForExecutorRequest(this.content(this.encrypt(@params)));
			request0.setProgramId(this.programId());
			// The trace id is taken from the supplier at send time.
			request0.setId((string)this.traceId.get());
			GenericWebserviceRequest wsRequest = new GenericWebserviceRequest();
			wsRequest.setRequest(request0.unwrap());
			wsRequest.setEndpoint(this.address);
			// The service name is the simple class name of the API command type, GetPrescription
			// here.
			wsRequest.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.GetPrescription>.Value).getSimpleName());
			wsRequest.setAddLoggingHandler(true);
			wsRequest.setAddSoapFaultHandler(true);
			wsRequest.setAddInsurabilityHandler(true);
			wsRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor\"");
			GetPrescriptionForExecutorResponse response0 = (GetPrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(wsRequest, (java.lang.Class)ClassLiteral<GetPrescriptionForExecutorResponse>.Value);
			// params is passed along so that a rid-unknown rejection can name the rid that was
			// asked for.
			return this.fromJAXB((be.recipe.services.executor.GetPrescriptionForExecutorResultSealed)this.decrypt(response0.getSecuredGetPrescriptionForExecutorResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.GetPrescriptionForExecutorResultSealed>.Value), @params);
		}

		// The patient and mandate holder are sent as text only when present; a missing one is sent
		// as null. The page is converted by the shared JAXB helper.
		[LineNumberTable(new byte[]
		{
			159, 94, 162, 103, 127, 4, 121, 38, 134, 114
		})]
		private be.recipe.services.executor.ListOpenPrescriptionsParam toJAXB(be.recipe.api.executor.ListPrescriptions request)
		{
			be.recipe.services.executor.ListOpenPrescriptionsParam result = new be.recipe.services.executor.ListOpenPrescriptionsParam();
			result.setPatientId((request.patient != null) ? request.patient.ToString() : null);
			result.setMandateHolderId((request.mandateHolderId != null) ? request.mandateHolderId.ToString() : null);
			result.setPage(be.business.connector.recipe.utils.JAXB.to(request.page));
			return result;
		}

		// Public list over already-built parameters. It follows the same encrypt, send and decrypt
		// path as get, and also sets the request type and an issue instant of now. The
		// GenericWebserviceRequest, not params, is handed to fromJAXB as the root for validation
		// reports.
		[LineNumberTable(new byte[]
		{
			159, 74, 66, 146, 103, 116, 109, 119, 140, 103, 
			109, 109, 109, 113, 104, 104, 104, 140, 103, 140, 
			132, 48, 44
		})]
		[Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsParam;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
		public virtual be.recipe.api.series.PartialResult list(be.recipe.services.executor.ListOpenPrescriptionsParam @params)
		{
			@params.setSymmKey(this.symmKey.getEncoded());
			ListOpenPrescriptionsRequest request0 = new ListOpenPrescriptionsRequest();
			request0.setSecuredListOpenPrescriptionsRequest(this.content(this.encrypt(@params)));
			request0.setProgramId(this.programId());
			request0.setId((string)this.traceId.get());
			request0.setIssueInstant(org.joda.time.DateTime.now());
			GenericWebserviceRequest wsRequest = new GenericWebserviceRequest();
			wsRequest.setRequest(request0.unwrap());
			wsRequest.setRequestType(java.lang.Object.instancehelper_getClass(request0));
			wsRequest.setEndpoint(this.address);
			wsRequest.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.ListPrescriptions>.Value).getSimpleName());
			wsRequest.setAddLoggingHandler(true);
			wsRequest.setAddSoapFaultHandler(true);
			wsRequest.setAddInsurabilityHandler(true);
			wsRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
			ListOpenPrescriptionsResponse response0 = (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(wsRequest, (java.lang.Class)ClassLiteral<ListOpenPrescriptionsResponse>.Value);
			return this.fromJAXB((be.recipe.services.executor.ListOpenPrescriptionsResult)this.decrypt(response0.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.ListOpenPrescriptionsResult>.Value), wsRequest);
		}

		// Builds the reservation list parameters. The start date is always 14 days before today's
		// local date (minusWeeks(2)), whatever the request holds, and the page comes from the
		// request.
		[LineNumberTable(new byte[]
		{
			159, 91, 66, 103, 127, 3, 114, 127, 3
		})]
		private be.recipe.services.executor.ListReservationsParam toJAXB(be.recipe.api.executor.ListReservations.Request from)
		{
			be.recipe.services.executor.ListReservationsParam result = new be.recipe.services.executor.ListReservationsParam();
			// LocalDate.toString gives ISO year-month-day text, which the shared CalendarAdapter
			// unmarshals into the service's calendar type.
			result.setStartDate(RecipeExecutorClient.calendar.unmarshal(org.threeten.bp.LocalDate.now().minusWeeks(2L).ToString()));
			result.setPage(be.business.connector.recipe.utils.JAXB.to(from.page));
			// When sortOrders is null, the Optional is empty and setSortOptions is never called,
			// so sort options stay unset. A non-null array, even an empty one, sets a
			// ReservationSortedBy.
			java8.util.Optional.ofNullable(from.sortOrders).map(this.toReservationSortedBy()).ifPresent(RecipeExecutorClient.setSortOptions(result));
			return result;
		}

		// Same path as the open-prescription list, with ListReservations messages. A rejected
		// status throws plain Rejected through fromJAXB, without the response attached.
		[Signature("(Lbe/recipe/services/executor/ListReservationsParam;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
		[LineNumberTable(new byte[]
		{
			159, 67, 98, 146, 103, 116, 109, 119, 140, 103, 
			109, 109, 109, 113, 104, 104, 104, 140, 103, 140, 
			132, 48, 44
		})]
		public virtual be.recipe.api.series.PartialResult list(be.recipe.services.executor.ListReservationsParam @params)
		{
			@params.setSymmKey(this.symmKey.getEncoded());
			ListReservationsRequest request0 = new ListReservationsRequest();
			request0.setSecuredListReservationsRequest(this.content(this.encrypt(@params)));
			request0.setProgramId(this.programId());
			request0.setId((string)this.traceId.get());
			request0.setIssueInstant(org.joda.time.DateTime.now());
			GenericWebserviceRequest wsRequest = new GenericWebserviceRequest();
			wsRequest.setRequest(request0.unwrap());
			wsRequest.setRequestType(java.lang.Object.instancehelper_getClass(request0));
			wsRequest.setEndpoint(this.address);
			wsRequest.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.ListReservations>.Value).getSimpleName());
			wsRequest.setAddLoggingHandler(true);
			wsRequest.setAddSoapFaultHandler(true);
			wsRequest.setAddInsurabilityHandler(true);
			wsRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listReservations\"");
			ListReservationsResponse response0 = (ListReservationsResponse)GenericWebserviceCaller.callGenericWebservice(wsRequest, (java.lang.Class)ClassLiteral<ListReservationsResponse>.Value);
			return this.fromJAXB((be.recipe.services.executor.ListReservationsResult)this.decrypt(response0.getSecuredListReservationsResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.ListReservationsResult>.Value), wsRequest);
		}

		// Checks the status first. On rejection it builds a one-violation report from the message
		// code, with params as context, and throws RejectedWithResponse carrying the decrypted
		// result. Otherwise it copies the fields into Encrypted.Simple; isFeedbackAllowed must be
		// non-null because it is unboxed.
		[LineNumberTable(new byte[]
		{
			159, 103, 130, 114, 126, 103, 114, 115, 119, 114, 
			109, 109, 114, 114, 114
		})]
		private be.recipe.api.Prescription.Encrypted fromJAXB(be.recipe.services.executor.GetPrescriptionForExecutorResultSealed from, be.recipe.services.executor.GetPrescriptionForExecutorParam root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = RecipeExecutorClient.fromJAXB(from.getStatus().getMessageCode(), root);
				be.recipe.services.executor.GetPrescriptionForExecutorResultSealed status = from;
				throw new RejectedWithResponse(validationReport, status);
			}
			be.recipe.api.Prescription.Encrypted.Simple result = new be.recipe.api.Prescription.Encrypted.Simple();
			result.setRid(be.recipe.api.Prescription.RID.prescriptionID(from.getRid()));
			// The prescriber is always typed DOCTOR, whatever the id.
			result.setPrescriber(this.fromJAXB(from.getPrescriberId()));
			result.setPatient(new be.recipe.api.patient.Patient.Simple(be.recipe.api.patient.Patient.ID.patientID(from.getPatientId())));
			result.setCreationDate(AbstractRecipeClient.toLocalDateTime(from.getCreationDate()));
			result.setEncryptedContent(from.getPrescription());
			result.setEncryptionKey(from.getEncryptionKeyId());
			result.setFeedbackAllowed(from.isFeedbackAllowed().booleanValue());
			result.setExpirationDate(AbstractRecipeClient.toLocalDate(from.getExpirationDate()));
			result.setVisibleToExecutors(PrescriptionViewerFormat.parse(from.getVision()));
			return result;
		}

		// Builds a one-violation report from a status message code. The violation code is
		// normalized, but the targeting checks compare the raw code. rid.unknown is attached to
		// "prescriptionId" with the requested rid, and not.available.for.delivery to an empty
		// field of GetPrescriptionAndPutInProcess. A locked code is renamed by normalize but gets
		// neither target. code must be non-null, since Equals is called on it.
		[LineNumberTable(new byte[]
		{
			159, 99, 130, 109, 127, 9, 113, 124
		})]
		internal static be.recipe.api.constraints.ValidationReport fromJAXB(string code, be.recipe.services.executor.GetPrescriptionForExecutorParam root)
		{
			be.recipe.api.constraints.Violation.Simple.Builder builder = be.recipe.api.constraints.Violation.Simple.violation(RecipeExecutorClient.normalize(code));
			if (code.Equals("error.prescription.rid.unknown"))
			{
				builder.on("prescriptionId").value(root.getRid());
			}
			if (code.Equals("prescription.not.available.for.delivery"))
			{
				builder.on("").of(((java.lang.Class)ClassLiteral<be.recipe.api.executor.GetPrescriptionAndPutInProcess>.Value).getSimpleName());
			}
			return be.recipe.api.constraints.ValidationReport.Simple.from(new be.recipe.api.constraints.Violation.Simple.Builder[]
			{
				builder
			});
		}

		[LineNumberTable(191)]
		private be.recipe.api.prescriber.Prescriber fromJAXB(string id)
		{
			// Every prescriber returned from a single-prescription read is typed DOCTOR.
			return new be.recipe.api.prescriber.Prescriber.Simple(be.recipe.api.prescriber.Prescriber.ID.prescriberID(id), be.recipe.api.prescriber.PrescriberType.DOCTOR);
		}

		// Maps the one locked-status code to "prescription.not.available.for.delivery", so both
		// surface under the same violation code. Every other code, including an empty one, is
		// returned unchanged. A null code throws.
		[LineNumberTable(new byte[]
		{
			159, 97, 130, 159, 41, 135
		})]
		private static string normalize(string code)
		{
			if (code.Equals("error.updatePrescriptionStatus.locked"))
			{
				return "prescription.not.available.for.delivery";
			}
			return code;
		}

		// Wraps toJAXB(SortedBy[]) as a Function. The reservation list parameters use it inside
		// Optional.map.
		[LineNumberTable(221)]
		[Signature("()Ljava8/util/function/Function<[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;Lbe/recipe/services/core/ReservationSortedBy;>;")]
		private java8.util.function.Function toReservationSortedBy()
		{
			return new RecipeExecutorClient.ReservationSortedByMapper(this);
		}

		// Returns a consumer that stores the mapped sort options on the given parameters.
		[Signature("(Lbe/recipe/services/executor/ListReservationsParam;)Ljava8/util/function/Consumer<Lbe/recipe/services/core/ReservationSortedBy;>;")]
		[LineNumberTable(212)]
		private static java8.util.function.Consumer setSortOptions(be.recipe.services.executor.ListReservationsParam to)
		{
			return new RecipeExecutorClient.SortOptionsSetter(to);
		}

		// Wraps the single-criterion toJAXB as a Function for the stream in toJAXB(SortedBy[]).
		[Signature("()Ljava8/util/function/Function<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[LineNumberTable(246)]
		private java8.util.function.Function toReservationSortOrder()
		{
			return new RecipeExecutorClient.ReservationSortOrderMapper(this);
		}

		// Returns a consumer that appends each mapped criterion to the given ReservationSortedBy.
		[Signature("(Lbe/recipe/services/core/ReservationSortedBy;)Ljava8/util/function/Consumer<Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[LineNumberTable(236)]
		private static java8.util.function.Consumer setSortedBy(be.recipe.services.core.ReservationSortedBy to)
		{
			return new RecipeExecutorClient.SortedByAdder(to);
		}

		// Only modificationDate maps to a service attribute. Any other value, null included,
		// throws IllegalArgumentException whose message holds the value.
		[LineNumberTable(new byte[]
		{
			159, 77, 130, 159, 1, 135
		})]
		private be.recipe.services.core.ReservationAttribute toJAXB(be.recipe.api.reservation.Reservation.Attribute from)
		{
			if (from == be.recipe.api.reservation.Reservation.Attribute.modificationDate)
			{
				return be.recipe.services.core.ReservationAttribute.MODIFICATION_DATE;
			}
			throw new java.lang.IllegalArgumentException("Unknown attribute! [" + from + "]");
		}

		// On a rejected status, throws RejectedWithResponse with a report built from the service's
		// validation report and root. Otherwise it returns a PartialResult whose items are mapped
		// from getPrescriptions inside OpenPrescriptionsSupplier. isHasMoreResults is unboxed, so
		// it must be non-null.
		[LineNumberTable(new byte[]
		{
			159, 60, 162, 114, 126, 238, 71, 242, 57
		})]
		[Signature("(Lbe/recipe/services/executor/ListOpenPrescriptionsResult;Ljava/lang/Object;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
		private be.recipe.api.series.PartialResult fromJAXB(be.recipe.services.executor.ListOpenPrescriptionsResult from, object root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.from(from.getStatus().getValidationReport(), root);
				be.recipe.services.executor.ListOpenPrescriptionsResult status = from;
				throw new RejectedWithResponse(validationReport, status);
			}
			return be.recipe.api.series.PartialResult.Simple.of(new RecipeExecutorClient.OpenPrescriptionsSupplier(this, from)).hasMore(from.isHasMoreResults().booleanValue());
		}

		// Reservation counterpart of the open-prescription mapping. A rejection throws plain
		// Rejected, with no response attached.
		[Signature("(Lbe/recipe/services/executor/ListReservationsResult;Ljava/lang/Object;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
		[LineNumberTable(new byte[]
		{
			159, 54, 162, 114, 125, 238, 71, 242, 57
		})]
		private be.recipe.api.series.PartialResult fromJAXB(be.recipe.services.executor.ListReservationsResult from, object root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.from(from.getStatus().getValidationReport(), root);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
			return be.recipe.api.series.PartialResult.Simple.of(new RecipeExecutorClient.ReservationsSupplier(this, from)).hasMore(from.isHasMoreResults().booleanValue());
		}

		// Shared start for every reservation update: the rid as text, or null when the rid is
		// null, plus the symmetric key. Each public update then sets exactly one action block
		// (accept, reject, cancellation or fulfil).
		[LineNumberTable(new byte[]
		{
			159, 36, 66, 103, 127, 3, 114
		})]
		private be.recipe.services.executor.UpdateReservationParam updateReservationParams(be.recipe.api.Prescription.RID rid)
		{
			be.recipe.services.executor.UpdateReservationParam result = new be.recipe.services.executor.UpdateReservationParam();
			result.setRid((string)java8.util.Optional.ofNullable(rid).map(AbstractRecipeClient.toText()).orElse(null));
			result.setSymmKey(this.symmKey.getEncoded());
			return result;
		}

		// Only the message text of the command is carried over.
		[LineNumberTable(new byte[]
		{
			159, 35, 162, 135, 109
		})]
		private be.recipe.services.executor.AcceptReservation toJAXB(be.recipe.api.executor.AcceptReservation from)
		{
			be.recipe.services.executor.AcceptReservation result = new be.recipe.services.executor.AcceptReservation();
			result.setMessage(from.messageText);
			return result;
		}

		// One call serves every reservation update. usecaseType only supplies the service name,
		// for example AcceptReservation. It returns the decrypted result without any status check.
		// Callers that need one read their own sub-result and pass it to fromJAXB. No key is set
		// here, because updateReservationParams already put it in params.
		[LineNumberTable(new byte[]
		{
			159, 33, 130, 103, 116, 109, 151, 103, 109, 109, 
			109, 109, 104, 104, 104, 108, 103, 140, 99, 48
		})]
		[Signature("(Lbe/recipe/services/executor/UpdateReservationParam;Ljava/lang/Class<*>;)Lbe/recipe/services/executor/UpdateReservationResult;")]
		private be.recipe.services.executor.UpdateReservationResult update(be.recipe.services.executor.UpdateReservationParam @params, java.lang.Class usecaseType)
		{
			UpdateReservationRequest wsRequest0 = new UpdateReservationRequest();
			wsRequest0.setSecuredUpdateReservationRequest(this.content(this.encrypt(@params)));
			wsRequest0.setProgramId(this.programId());
			wsRequest0.setId((string)this.traceId.get());
			GenericWebserviceRequest request = new GenericWebserviceRequest();
			request.setRequest(wsRequest0.unwrap());
			request.setRequestType(java.lang.Object.instancehelper_getClass(wsRequest0));
			request.setEndpoint(this.address);
			request.setServiceName(usecaseType.getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation\"");
			UpdateReservationResponse response0 = (UpdateReservationResponse)GenericWebserviceCaller.callGenericWebservice(request, (java.lang.Class)ClassLiteral<UpdateReservationResponse>.Value);
			return (be.recipe.services.executor.UpdateReservationResult)this.decrypt(response0.getSecuredUpdateReservationResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.UpdateReservationResult>.Value);
		}

		// Throws Rejected on a rejected status and returns normally otherwise. Overload resolution
		// picks this one for acceptance.
		[LineNumberTable(new byte[]
		{
			159, 38, 130, 114, 157
		})]
		private void fromJAXB(be.recipe.services.core.VoidResult from, be.recipe.api.executor.AcceptReservation root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.from(from.getStatus().getValidationReport(), root);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
		}

		// Only the rejection message is carried over.
		[LineNumberTable(new byte[]
		{
			159, 25, 66, 135, 109
		})]
		private be.recipe.services.executor.RejectReservation toJAXB(be.recipe.api.executor.RejectReservation from)
		{
			be.recipe.services.executor.RejectReservation result = new be.recipe.services.executor.RejectReservation();
			result.setMessage(from.rejectionMessage);
			return result;
		}

		// The cancellation block carries nothing from the command. The rid set by
		// updateReservationParams is what identifies the reservation.
		[LineNumberTable(490)]
		private be.recipe.services.executor.AcceptCancellationRequest toJAXB(be.recipe.api.executor.AcceptReservationCancellationRequest from)
		{
			return new be.recipe.services.executor.AcceptCancellationRequest();
		}

		// Same check as the AcceptReservation overload, for any root. Cancellation reaches it
		// through an explicit object cast.
		[LineNumberTable(new byte[]
		{
			159, 21, 98, 114, 125
		})]
		private void fromJAXB(be.recipe.services.core.VoidResult from, object root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.from(from.getStatus().getValidationReport(), root);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
		}

		// Only the reservation message is carried over.
		[LineNumberTable(new byte[]
		{
			159, 17, 98, 135, 109
		})]
		private be.recipe.services.executor.FulfillReservation toJAXB(be.recipe.api.executor.FulfillReservation from)
		{
			be.recipe.services.executor.FulfillReservation result = new be.recipe.services.executor.FulfillReservation();
			result.setMessage(from.reservationMessage);
			return result;
		}

		// Profile parameters always carry the symmetric key. Each of the two settings is sent only
		// when non-null, so a null leaves that setting unset in the request. The reservation
		// feature is matched by its upper-cased constant name and the channel by its exact name. A
		// name with no service constant makes valueOf throw.
		[LineNumberTable(new byte[]
		{
			159, 9, 162, 103, 114, 108, 99, 53, 134, 108, 
			131, 43, 38, 166
		})]
		private be.recipe.services.executor.UpdateProfileParam toJAXB(be.recipe.api.executor.UpdateProfile request)
		{
			be.recipe.services.executor.UpdateProfileParam result = new be.recipe.services.executor.UpdateProfileParam();
			result.setSymmKey(this.symmKey.getEncoded());
			if (request.reservationFeature() != null)
			{
				result.setReservationFeature(be.recipe.services.core.ReservationFeature.valueOf(request.reservationFeature().name().ToUpper()));
			}
			if (request.communicationChannelSpecification() != null)
			{
				result.setCommunicationChannelSpecification(be.recipe.services.core.CommunicationChannelSpecification.valueOf(request.communicationChannelSpecification().name()));
			}
			return result;
		}

		// Sends the profile update. The reply is decrypted but its result is unused, so a rejected
		// status raises nothing here.
		[LineNumberTable(new byte[]
		{
			159, 14, 98, 103, 116, 109, 151, 103, 109, 109, 
			109, 113, 104, 104, 104, 108, 103, 140, 99, 48, 
			137
		})]
		private void update(be.recipe.services.executor.UpdateProfileParam @params)
		{
			UpdateProfileRequest wsRequest0 = new UpdateProfileRequest();
			wsRequest0.setSecuredUpdateProfileRequest(this.content(this.encrypt(@params)));
			wsRequest0.setProgramId(this.programId());
			wsRequest0.setId((string)this.traceId.get());
			GenericWebserviceRequest request = new GenericWebserviceRequest();
			request.setRequest(wsRequest0.unwrap());
			request.setRequestType(java.lang.Object.instancehelper_getClass(wsRequest0));
			request.setEndpoint(this.address);
			request.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.UpdateProfile>.Value).getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateProfile\"");
			UpdateProfileResponse response0 = (UpdateProfileResponse)GenericWebserviceCaller.callGenericWebservice(request, (java.lang.Class)ClassLiteral<UpdateProfileResponse>.Value);
			this.decrypt(response0.getSecuredUpdateProfileResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.UpdateProfileResult>.Value);
		}

		// The profile query carries only the symmetric key.
		[LineNumberTable(new byte[]
		{
			159, 4, 98, 103, 114
		})]
		private be.recipe.services.executor.GetProfileParam toJAXB(be.recipe.api.executor.GetProfile request)
		{
			be.recipe.services.executor.GetProfileParam result = new be.recipe.services.executor.GetProfileParam();
			result.setSymmKey(this.symmKey.getEncoded());
			return result;
		}

		// Sends the profile query and returns the decrypted result unmapped.
		// fromJAXB(GetProfileResult) does the mapping.
		[LineNumberTable(new byte[]
		{
			159, 0, 162, 103, 116, 109, 151, 103, 109, 109, 
			109, 113, 104, 104, 104, 108, 103, 140, 99, 48
		})]
		private be.recipe.services.executor.GetProfileResult get(be.recipe.services.executor.GetProfileParam @params)
		{
			GetProfileRequest wsRequest0 = new GetProfileRequest();
			wsRequest0.setSecuredGetProfileRequest(this.content(this.encrypt(@params)));
			wsRequest0.setProgramId(this.programId());
			wsRequest0.setId((string)this.traceId.get());
			GenericWebserviceRequest request = new GenericWebserviceRequest();
			request.setRequest(wsRequest0.unwrap());
			request.setRequestType(java.lang.Object.instancehelper_getClass(wsRequest0));
			request.setEndpoint(this.address);
			request.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.GetProfile>.Value).getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getProfile\"");
			GetProfileResponse response0 = (GetProfileResponse)GenericWebserviceCaller.callGenericWebservice(request, (java.lang.Class)ClassLiteral<GetProfileResponse>.Value);
			return (be.recipe.services.executor.GetProfileResult)this.decrypt(response0.getSecuredGetProfileResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.GetProfileResult>.Value);
		}

		// Passes the reply id to captureTraceId before anything else, so it runs even when the
		// profile is absent. A null profile returns null. Otherwise both settings must be
		// non-null: the reservation feature is matched through its value() string and the channel
		// through name().
		[LineNumberTable(new byte[]
		{
			159, 3, 162, 114, 110, 167, 48, 38, 231, 69, 
			48, 38, 232, 60
		})]
		private be.recipe.api.executor.GetProfile.Response fromJAXB(be.recipe.services.executor.GetProfileResult from)
		{
			this.captureTraceId.accept(from.getId());
			if (from.getProfile() == null)
			{
				return null;
			}
			return be.recipe.api.executor.GetProfile.Response.Simple.profile().reservationFeature(be.recipe.api.ExecutorProfile.ReservationFeature.valueOf(from.getProfile().getReservationFeature().value())).communicationChannelSpecification(be.recipe.api.ExecutorProfile.CommunicationChannelSpecification.valueOf(from.getProfile().getCommunicationChannelSpecification().name()));
		}

		// The rid is set only when present, through RidSetter, and the symmetric key is always
		// set.
		[LineNumberTable(new byte[]
		{
			158, 243, 66, 103, 127, 2, 114
		})]
		private be.recipe.services.executor.MarkAsArchivedParam toJAXB(be.recipe.api.executor.ArchivePrescription from)
		{
			be.recipe.services.executor.MarkAsArchivedParam result = new be.recipe.services.executor.MarkAsArchivedParam();
			java8.util.Optional.ofNullable(from.rid).map(AbstractRecipeClient.toText()).ifPresent(RecipeExecutorClient.setRID(result));
			result.setSymmKey(this.symmKey.getEncoded());
			return result;
		}

		// Sends the archive request. The decrypted reply is discarded, so no status is checked
		// here.
		[LineNumberTable(new byte[]
		{
			158, 249, 130, 103, 116, 109, 151, 103, 109, 109, 
			109, 113, 104, 104, 104, 108, 103, 108, 99, 48, 
			169
		})]
		private void update(be.recipe.services.executor.MarkAsArchivedParam @params)
		{
			MarkAsArchivedRequest wsRequest0 = new MarkAsArchivedRequest();
			wsRequest0.setSecuredMarkAsArchivedRequest(this.content(this.encrypt(@params)));
			wsRequest0.setProgramId(this.programId());
			wsRequest0.setId((string)this.traceId.get());
			GenericWebserviceRequest request = new GenericWebserviceRequest();
			request.setRequest(wsRequest0.unwrap());
			request.setRequestType(java.lang.Object.instancehelper_getClass(wsRequest0));
			request.setEndpoint(this.address);
			request.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.ArchivePrescription>.Value).getSimpleName());
			request.setAddLoggingHandler(true);
			request.setAddSoapFaultHandler(true);
			request.setAddInsurabilityHandler(true);
			request.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived\"");
			MarkAsArchivedResponse response0 = (MarkAsArchivedResponse)GenericWebserviceCaller.callGenericWebservice(request, (java.lang.Class)ClassLiteral<MarkAsArchivedResponse>.Value);
			this.decrypt(response0.getSecuredMarkAsArchivedResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.MarkAsArchivedResult>.Value);
		}

		// Returns a consumer that writes a rid string into the given archive parameters.
		[LineNumberTable(627)]
		[Signature("(Lbe/recipe/services/executor/MarkAsArchivedParam;)Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
		private static java8.util.function.Consumer setRID(be.recipe.services.executor.MarkAsArchivedParam to)
		{
			return new RecipeExecutorClient.RidSetter(to);
		}

		// Mandate list parameters: the holder as text only when present, the symmetric key, and
		// the session token stored for the same key. On the first call for a key, get finds
		// nothing and returns null, so no prior token is sent.
		[LineNumberTable(new byte[]
		{
			158, 223, 162, 103, 125, 114, 125
		})]
		private be.recipe.services.executor.ListRelationsParam toJAXB(be.recipe.api.executor.ListMandatesByMandateHolder from)
		{
			be.recipe.services.executor.ListRelationsParam result = new be.recipe.services.executor.ListRelationsParam();
			if (from.mandateHolder != null)
			{
				result.setMandateHolderId(from.mandateHolder.ToString());
			}
			result.setSymmKey(this.symmKey.getEncoded());
			result.setSession((byte[])this.sessionMap.get(RecipeExecutorClient.toSessionKey(from)));
			return result;
		}

		// Runs ListRelationsTask through withExceptionHandling with the executor connection error
		// key. The task does the call and the rejection checks.
		[LineNumberTable(667)]
		private be.recipe.services.executor.ListRelationsResult list(be.recipe.services.executor.ListRelationsParam @params)
		{
			return (be.recipe.services.executor.ListRelationsResult)this.withExceptionHandling(new RecipeExecutorClient.ListRelationsTask(this, @params));
		}

		// Stores the reply's session under the same key before mapping, replacing any earlier
		// token; a null token from the reply is stored as null. Each item is mapped by the stream
		// to a MandateResponse view.
		[LineNumberTable(new byte[]
		{
			158, 238, 162, 121, 114, 40
		})]
		[Signature("(Lbe/recipe/services/executor/ListRelationsResult;Lbe/recipe/api/executor/ListMandatesByMandateHolder;)Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		private java8.util.stream.Stream fromJAXB(be.recipe.services.executor.ListRelationsResult from, be.recipe.api.executor.ListMandatesByMandateHolder request)
		{
			this.sessionMap.put(RecipeExecutorClient.toSessionKey(request), from.getSession());
			return java8.util.stream.StreamSupport.stream(from.getItems()).map(new RecipeExecutorClient.MandateResponseMapper(this));
		}

		// Builds the key from the requestor information given by StandaloneRequestorProvider and
		// the holder's text, or null when there is no holder. Requests from one requestor without
		// a holder therefore share a single entry.
		[LineNumberTable(new byte[]
		{
			158, 220, 67, 108, 107, 231, 71, 237, 54
		})]
		public static MultiKey toSessionKey(be.recipe.api.executor.ListMandatesByMandateHolder from)
		{
			return new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), java8.util.Optional.ofNullable(from.mandateHolder).map(new RecipeExecutorClient.PatientIdToText()).orElse(null));
		}

		// Supplies the executor connection error key to the base overload.
		[LineNumberTable(725)]
		[Signature("<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<TT;>;)TT;")]
		private object withExceptionHandling(java8.util.function.Supplier task)
		{
			return this.withExceptionHandling("error.connection.executor", task);
		}

		// rid must be non-null because ToString is called on it. The symmetric key is added later,
		// in get.
		[LineNumberTable(new byte[]
		{
			158, 204, 162, 135, 114
		})]
		private be.recipe.services.executor.GetPrescriptionStatusParam toJAXB(be.recipe.api.executor.GetPrescriptionStatus from)
		{
			be.recipe.services.executor.GetPrescriptionStatusParam result = new be.recipe.services.executor.GetPrescriptionStatusParam();
			result.setRid(from.rid.ToString());
			return result;
		}

		// Status call. It sets the key, the issue instant and the request type, then maps the
		// decrypted result with params as context.
		[LineNumberTable(new byte[]
		{
			158, 215, 162, 146, 103, 116, 109, 108, 151, 103, 
			109, 109, 109, 113, 104, 104, 104, 140, 103, 140, 
			132, 48, 44
		})]
		private be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.services.executor.GetPrescriptionStatusParam @params)
		{
			@params.setSymmKey(this.symmKey.getEncoded());
			GetPrescriptionStatusRequest request0 = new GetPrescriptionStatusRequest();
			request0.setSecuredGetPrescriptionStatusRequest(this.content(this.encrypt(@params)));
			request0.setProgramId(this.programId());
			request0.setIssueInstant(org.joda.time.DateTime.now());
			request0.setId((string)this.traceId.get());
			GenericWebserviceRequest wsRequest = new GenericWebserviceRequest();
			wsRequest.setRequest(request0.unwrap());
			wsRequest.setRequestType(java.lang.Object.instancehelper_getClass(request0));
			wsRequest.setEndpoint(this.address);
			wsRequest.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.GetPrescriptionStatus>.Value).getSimpleName());
			wsRequest.setAddLoggingHandler(true);
			wsRequest.setAddSoapFaultHandler(true);
			wsRequest.setAddInsurabilityHandler(true);
			wsRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
			GetPrescriptionStatusResponse response0 = (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(wsRequest, (java.lang.Class)ClassLiteral<GetPrescriptionStatusResponse>.Value);
			return this.fromJAXB((be.recipe.services.executor.GetPrescriptionStatusResult)this.decrypt(response0.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.GetPrescriptionStatusResult>.Value), @params);
		}

		// On rejection, throws RejectedWithResponse with a report built from the message code.
		// Otherwise it maps the prescription status and executor id through the JAXB helpers.
		[LineNumberTable(new byte[]
		{
			158, 207, 66, 114, 126, 103, 113, 18
		})]
		private be.recipe.api.GetPrescriptionStatusResponse fromJAXB(be.recipe.services.executor.GetPrescriptionStatusResult from, be.recipe.services.executor.GetPrescriptionStatusParam root)
		{
			if (this.rejected(from.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = RecipeExecutorClient.fromJAXB(from.getStatus().getMessageCode(), root);
				be.recipe.services.executor.GetPrescriptionStatusResult status = from;
				throw new RejectedWithResponse(validationReport, status);
			}
			return be.recipe.api.GetPrescriptionStatusResponse.Simple.response().status(be.business.connector.recipe.utils.JAXB.from(from.getPrescriptionStatus())).executor(be.business.connector.recipe.utils.JAXB.executor(from.getExecutorId()));
		}

		// Status variant of the message-code report. Only rid.unknown gets a target, and a locked
		// code is still renamed by normalize.
		[LineNumberTable(new byte[]
		{
			158, 205, 66, 109, 127, 9
		})]
		internal static be.recipe.api.constraints.ValidationReport fromJAXB(string code, be.recipe.services.executor.GetPrescriptionStatusParam root)
		{
			be.recipe.api.constraints.Violation.Simple.Builder builder = be.recipe.api.constraints.Violation.Simple.violation(RecipeExecutorClient.normalize(code));
			if (code.Equals("error.prescription.rid.unknown"))
			{
				builder.on("prescriptionId").value(root.getRid());
			}
			return be.recipe.api.constraints.ValidationReport.Simple.from(new be.recipe.api.constraints.Violation.Simple.Builder[]
			{
				builder
			});
		}

		// Builds a client from properties with its own empty session map.
		[Throws(new string[]
		{
			"javax.xml.datatype.DatatypeConfigurationException"
		})]
		[LineNumberTable(new byte[]
		{
			159, 121, 66, 239, 61, 204
		})]
		public RecipeExecutorClient(be.business.connector.core.utils.PropertyHandler properties) : base("endpoint.executor.v4", properties)
		{
			this.sessionMap = new java.util.HashMap();
		}

		// Builds the reservation list parameters and hands them to the public list overload.
		[LineNumberTable(118)]
		[Signature("(Lbe/recipe/api/executor/ListReservations$Request;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
		public virtual be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListReservations.Request request)
		{
			return this.list(this.toJAXB(request));
		}

		// Acceptance runs in four steps: base parameters, the accept block, the call, and a check
		// of the accept sub-result. A rejection throws Rejected with the command as root.
		[LineNumberTable(new byte[]
		{
			159, 39, 66, 110, 110, 123
		})]
		public virtual void update(be.recipe.api.executor.AcceptReservation request)
		{
			be.recipe.services.executor.UpdateReservationParam @params = this.updateReservationParams(request.prescriptionRid);
			@params.setAccept(this.toJAXB(request));
			this.fromJAXB(this.update(@params, (java.lang.Class)ClassLiteral<be.recipe.api.executor.AcceptReservation>.Value).getAcceptReservationResult(), request);
		}

		// Rejection of a reservation. The reply is not inspected, so a rejected status raises
		// nothing here.
		[LineNumberTable(new byte[]
		{
			159, 27, 130, 110, 110, 112
		})]
		public virtual void update(be.recipe.api.executor.RejectReservation request)
		{
			be.recipe.services.executor.UpdateReservationParam @params = this.updateReservationParams(request.prescriptionRid);
			@params.setReject(this.toJAXB(request));
			this.update(@params, (java.lang.Class)ClassLiteral<be.recipe.api.executor.RejectReservation>.Value);
		}

		// The (object) cast sends the cancellation sub-result to the untyped fromJAXB, which
		// throws Rejected on a rejected status.
		[LineNumberTable(new byte[]
		{
			159, 23, 66, 110, 110, 105, 102, 7, 200
		})]
		public virtual void update(be.recipe.api.executor.AcceptReservationCancellationRequest request)
		{
			be.recipe.services.executor.UpdateReservationParam @params = this.updateReservationParams(request.prescriptionRid);
			@params.setAcceptCancellationRequest(this.toJAXB(request));
			this.fromJAXB(this.update(@params, (java.lang.Class)ClassLiteral<be.recipe.api.executor.AcceptReservationCancellationRequest>.Value).getAcceptReservationCancellationResult(), (object)request);
		}

		// Uses reservationRid where the other updates use prescriptionRid. The reply is not
		// inspected.
		[LineNumberTable(new byte[]
		{
			159, 19, 162, 110, 110, 112
		})]
		public virtual void update(be.recipe.api.executor.FulfillReservation request)
		{
			be.recipe.services.executor.UpdateReservationParam @params = this.updateReservationParams(request.reservationRid);
			@params.setFulfill(this.toJAXB(request));
			this.update(@params, (java.lang.Class)ClassLiteral<be.recipe.api.executor.FulfillReservation>.Value);
		}

		// The order matters: toJAXB reads the stored token, list sends the request, then fromJAXB
		// stores the new token and maps the items. For a given key, each call depends on the token
		// left by the one before.
		[Signature("(Lbe/recipe/api/executor/ListMandatesByMandateHolder;)Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		[LineNumberTable(638)]
		public virtual java8.util.stream.Stream listMandates(be.recipe.api.executor.ListMandatesByMandateHolder request)
		{
			return this.fromJAXB(this.list(this.toJAXB(request)), request);
		}

		[LineNumberTable(79)]
		static RecipeExecutorClient()
		{
		}

		/// <summary>
		/// IKVM's class-initialization trigger (__&lt;clinit&gt;): calling it runs the static
		/// initializer above; the body has nothing else to do.
		/// </summary>
		[HideFromJava]
		public static void __clinit()
		{
		}

		// Explicit interface members route the command-typed calls to the public methods. Their
		// Encrypted results satisfy the Prescription return type.
		be.recipe.api.Prescription be.recipe.api.executor.GetPrescription.Command.get(be.recipe.api.executor.GetPrescription request) => this.get(request);

		be.recipe.api.Prescription be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request) => this.getAndPutInProcess(request);

		// Consumer bound to one ListReservationsParam. accept stores the sort options on it.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/services/core/ReservationSortedBy;>;")]
		[EnclosingMethod(null, "setSortOptions", "(Lbe.recipe.services.executor.ListReservationsParam;)Ljava8.util.function.Consumer;")]
		internal sealed class SortOptionsSetter : java.lang.Object, java8.util.function.Consumer
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.executor.ListReservationsParam target;

			[LineNumberTable(new byte[]
			{
				159, 89, 162, 111
			})]
			public void accept(be.recipe.services.core.ReservationSortedBy it)
			{
				this.target.setSortOptions(it);
			}

			[LineNumberTable(212)]
			internal SortOptionsSetter(be.recipe.services.executor.ListReservationsParam lrp) => this.target = lrp;

			/// <summary>
			/// The untyped accept casts and forwards to the typed one. An argument of another type
			/// throws InvalidCastException.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(212)]
			public void accept(object obj)
			{
				this.accept((be.recipe.services.core.ReservationSortedBy)obj);
			}
		}

		// Maps each ListRelationsItem to a MandateResponse that wraps it.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/executor/ListRelationsItem;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		[EnclosingMethod(null, "fromJAXB", "(Lbe.recipe.services.executor.ListRelationsResult;Lbe.recipe.api.executor.ListMandatesByMandateHolder;)Ljava8.util.stream.Stream;")]
		internal class MandateResponseMapper : java.lang.Object, java8.util.function.Function
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[LineNumberTable(646)]
			internal MandateResponseMapper(RecipeExecutorClient a)
			{
				this.client = a;
			}

			[LineNumberTable(649)]
			public virtual be.recipe.api.executor.ListMandatesByMandateHolder.Response apply(be.recipe.services.executor.ListRelationsItem from)
			{
				return new RecipeExecutorClient.MandateResponseMapper.MandateResponse(this, from);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(646)]
			public virtual object apply(object obj)
			{
				return this.apply((be.recipe.services.executor.ListRelationsItem)obj);
			}

			/// <summary>
			/// View over one relation item. The values are read from the item on each call.
			/// </summary>
			[SpecialName]
			[EnclosingMethod(null, "apply", "(Lbe.recipe.services.executor.ListRelationsItem;)Lbe.recipe.api.executor.ListMandatesByMandateHolder$Response;")]
			internal class MandateResponse : java.lang.Object, be.recipe.api.executor.ListMandatesByMandateHolder.Response
			{
				[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
				internal be.recipe.services.executor.ListRelationsItem item;

				[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
				internal RecipeExecutorClient.MandateResponseMapper mapper;

				[LineNumberTable(649)]
				internal MandateResponse(RecipeExecutorClient.MandateResponseMapper a, be.recipe.services.executor.ListRelationsItem lri)
				{
					this.mapper = a;
					this.item = lri;
				}

				/// <summary>
				/// Builds the mandate giver from the item's patient id, first name and last name.
				/// </summary>
				[LineNumberTable(new byte[]
				{
					158, 235, 66, 124, 113, 13
				})]
				public virtual be.recipe.api.mandate.MandateGiver mandateGiver()
				{
					return be.recipe.api.mandate.MandateGiver.Simple.mandateGiver(be.recipe.api.patient.Patient.ID.patientID(this.item.getPatientId())).firstName(this.item.getPatientFirstname()).lastName(this.item.getPatientLastname());
				}

				/// <summary>
				/// The mandate type is matched by enum constant name. A name missing from the API
				/// enum makes valueOf throw.
				/// </summary>
				[LineNumberTable(659)]
				public virtual be.recipe.api.mandate.Mandate.Type type()
				{
					return be.recipe.api.mandate.Mandate.Type.valueOf(this.item.getMandateHolderType().name());
				}
			}
		}

		// Supplier that performs the listRelations call, so that withExceptionHandling can wrap
		// it.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Lbe/recipe/services/executor/ListRelationsResult;>;")]
		[EnclosingMethod(null, "list", "(Lbe.recipe.services.executor.ListRelationsParam;)Lbe.recipe.services.executor.ListRelationsResult;")]
		internal class ListRelationsTask : java.lang.Object, java8.util.function.Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.executor.ListRelationsParam parameters;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[LineNumberTable(668)]
			internal ListRelationsTask(RecipeExecutorClient a, be.recipe.services.executor.ListRelationsParam lrp)
			{
				this.client = a;
				this.parameters = lrp;
			}

			/// <summary>
			/// Encrypts the parameters, sends the request with an issue instant, program id and
			/// trace id, and decrypts the reply. It returns the result only when the status is not
			/// rejected.
			/// </summary>
			[LineNumberTable(new byte[]
			{
				158, 231, 162, 103, 127, 4, 108, 114, 156, 103, 
				109, 109, 114, 113, 104, 104, 104, 108, 103, 108, 
				136, 48, 172, 119, 113, 159, 3, 120
			})]
			public virtual be.recipe.services.executor.ListRelationsResult get()
			{
				ListRelationsRequest request0 = new ListRelationsRequest();
				request0.setSecuredListRelationsRequest(this.client.content(this.client.encrypt(this.parameters)));
				request0.setIssueInstant(org.joda.time.DateTime.now());
				request0.setProgramId(this.client.programId());
				request0.setId((string)this.client.traceId.get());
				GenericWebserviceRequest wsRequest = new GenericWebserviceRequest();
				wsRequest.setRequest(request0.unwrap());
				wsRequest.setRequestType(java.lang.Object.instancehelper_getClass(request0));
				wsRequest.setEndpoint(this.client.address);
				wsRequest.setServiceName(((java.lang.Class)ClassLiteral<be.recipe.api.executor.ListMandatesByMandateHolder>.Value).getSimpleName());
				wsRequest.setAddLoggingHandler(true);
				wsRequest.setAddSoapFaultHandler(true);
				wsRequest.setAddInsurabilityHandler(true);
				wsRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");
				ListRelationsResponse response0 = (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice(wsRequest, (java.lang.Class)ClassLiteral<ListRelationsResponse>.Value);
				be.recipe.services.executor.ListRelationsResult result = (be.recipe.services.executor.ListRelationsResult)this.client.decrypt(response0.getSecuredListRelationsResponse().getSecuredContent(), (java.lang.Class)ClassLiteral<be.recipe.services.executor.ListRelationsResult>.Value);
				if (this.client.rejected(result.getStatus()))
				{
					// A rejection with a validation report throws Rejected, with the parameters as
					// root. Without a report, it throws IntegrationModuleException carrying a
					// localized message built from the status, together with the result.
					if (result.getStatus().getValidationReport() != null)
					{
						be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.from(result.getStatus().getValidationReport(), this.parameters);
						throw new be.recipe.api.constraints.Rejected(validationReport);
					}
					string localisedMsg = be.business.connector.recipe.utils.Locales.getLocalisedMsg(result.getStatus());
					be.recipe.services.executor.ListRelationsResult status = result;
					throw new be.business.connector.core.exceptions.IntegrationModuleException(localisedMsg, status);
				}
				return result;
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(668)]
			object java8.util.function.Supplier.get()
			{
				return this.get();
			}
		}

		// Converts a patient id to its text for use in the session key.
		[SpecialName]
		[EnclosingMethod(null, "toSessionKey", "(Lbe.recipe.api.executor.ListMandatesByMandateHolder;)Lorg.apache.commons.collections.keyvalue.MultiKey;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/patient/Patient$ID;Ljava/lang/Object;>;")]
		internal sealed class PatientIdToText : java.lang.Object, java8.util.function.Function
		{
			[LineNumberTable(715)]
			internal PatientIdToText()
			{
			}

			[LineNumberTable(718)]
			public object apply(be.recipe.api.patient.Patient.ID it) => it.ToString();

			[LineNumberTable(715)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public object apply(object obj) => this.apply((be.recipe.api.patient.Patient.ID)obj);
		}

		// Function that delegates to the client's toJAXB for a whole array of sort criteria.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;Lbe/recipe/services/core/ReservationSortedBy;>;")]
		[EnclosingMethod(null, "toReservationSortedBy", "()Ljava8.util.function.Function;")]
		internal class ReservationSortedByMapper : java.lang.Object, java8.util.function.Function
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/services/core/ReservationSortedBy;")]
			[LineNumberTable(224)]
			public virtual be.recipe.services.core.ReservationSortedBy apply(be.recipe.api.series.SortedBy[] sortedBIES)
			{
				return this.client.toJAXB(sortedBIES);
			}

			[LineNumberTable(221)]
			internal ReservationSortedByMapper(RecipeExecutorClient a)
			{
				this.client = a;
			}

			[LineNumberTable(221)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public virtual object apply(object obj)
			{
				return this.apply((be.recipe.api.series.SortedBy[])obj);
			}
		}

		// Consumer that appends each mapped criterion to the list returned by getSortedBies.
		[SpecialName]
		[EnclosingMethod(null, "setSortedBy", "(Lbe.recipe.services.core.ReservationSortedBy;)Ljava8.util.function.Consumer;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		internal sealed class SortedByAdder : java.lang.Object, java8.util.function.Consumer
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.core.ReservationSortedBy target;

			[LineNumberTable(236)]
			internal SortedByAdder(be.recipe.services.core.ReservationSortedBy rsb) => this.target = rsb;

			[LineNumberTable(new byte[]
			{
				159, 83, 162, 117
			})]
			public void accept(be.recipe.services.core.ReservationSortedBy.SortedBy it)
			{
				this.target.getSortedBies().add(it);
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(236)]
			public void accept(object obj)
			{
				this.accept((be.recipe.services.core.ReservationSortedBy.SortedBy)obj);
			}
		}

		// Function that delegates to the client's toJAXB for a single sort criterion.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;Lbe/recipe/services/core/ReservationSortedBy$SortedBy;>;")]
		[EnclosingMethod(null, "toReservationSortOrder", "()Ljava8.util.function.Function;")]
		internal class ReservationSortOrderMapper : java.lang.Object, java8.util.function.Function
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[LineNumberTable(249)]
			[Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/services/core/ReservationSortedBy$SortedBy;")]
			public virtual be.recipe.services.core.ReservationSortedBy.SortedBy apply(be.recipe.api.series.SortedBy it)
			{
				return this.client.toJAXB(it);
			}

			[LineNumberTable(246)]
			internal ReservationSortOrderMapper(RecipeExecutorClient a)
			{
				this.client = a;
			}

			[LineNumberTable(246)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public virtual object apply(object obj)
			{
				return this.apply((be.recipe.api.series.SortedBy)obj);
			}
		}

		// Supplies the open-prescription items. Each get builds a new stream over
		// getPrescriptions, mapped through toResponse.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;>;")]
		[EnclosingMethod(null, "fromJAXB", "(Lbe.recipe.services.executor.ListOpenPrescriptionsResult;Ljava.lang.Object;)Lbe.recipe.api.series.PartialResult;")]
		internal class OpenPrescriptionsSupplier : java.lang.Object, java8.util.function.Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.executor.ListOpenPrescriptionsResult result;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
			[LineNumberTable(337)]
			public virtual java8.util.stream.Stream get() => java8.util.stream.StreamSupport.stream(this.result.getPrescriptions()).map(RecipeExecutorClient.toLisPrescriptionsResponseEncrypted());

			[LineNumberTable(334)]
			internal OpenPrescriptionsSupplier(RecipeExecutorClient a, be.recipe.services.executor.ListOpenPrescriptionsResult lopr)
			{
				this.client = a;
				this.result = lopr;
			}

			[LineNumberTable(334)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			object java8.util.function.Supplier.get() => this.get();
		}

		// Stateless function that sends each open prescription through the static toResponse.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;")]
		[EnclosingMethod(null, "toLisPrescriptionsResponseEncrypted", "()Ljava8.util.function.Function;")]
		internal sealed class OpenPrescriptionMapper : java.lang.Object, java8.util.function.Function
		{
			[LineNumberTable(348)]
			public be.recipe.api.executor.ListPrescriptions.Response.Encrypted apply(be.recipe.services.executor.GetOpenPrescriptionForExecutor it) => RecipeExecutorClient.toResponse(it);

			[LineNumberTable(345)]
			internal OpenPrescriptionMapper()
			{
			}

			[LineNumberTable(345)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public object apply(object obj) => this.apply((be.recipe.services.executor.GetOpenPrescriptionForExecutor)obj);
		}

		// Supplies the reservation items. Each get builds a new stream over getItems, mapped
		// through toResponse.
		[SpecialName]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListReservations$Response;>;>;")]
		[EnclosingMethod(null, "fromJAXB", "(Lbe.recipe.services.executor.ListReservationsResult;Ljava.lang.Object;)Lbe.recipe.api.series.PartialResult;")]
		internal class ReservationsSupplier : java.lang.Object, java8.util.function.Supplier
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.executor.ListReservationsResult result;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal RecipeExecutorClient client;

			[Signature("()Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListReservations$Response;>;")]
			[LineNumberTable(361)]
			public virtual java8.util.stream.Stream get() => java8.util.stream.StreamSupport.stream(this.result.getItems()).map(RecipeExecutorClient.toListReservationsResponse());

			[LineNumberTable(358)]
			internal ReservationsSupplier(RecipeExecutorClient a, be.recipe.services.executor.ListReservationsResult lrr)
			{
				this.client = a;
				this.result = lrr;
			}

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(358)]
			object java8.util.function.Supplier.get() => this.get();
		}

		// Stateless function that sends each reservation item through the static toResponse.
		[SpecialName]
		[EnclosingMethod(null, "toListReservationsResponse", "()Ljava8.util.function.Function;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/recipe/api/executor/ListReservations$Response;>;")]
		internal sealed class ReservationMapper : java.lang.Object, java8.util.function.Function
		{
			[LineNumberTable(371)]
			public be.recipe.api.executor.ListReservations.Response apply(be.recipe.services.executor.ListReservationsResultItem it) => RecipeExecutorClient.toResponse(it);

			[LineNumberTable(368)]
			internal ReservationMapper()
			{
			}

			[LineNumberTable(368)]
			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			public object apply(object obj) => this.apply((be.recipe.services.executor.ListReservationsResultItem)obj);
		}

		// Consumer bound to one MarkAsArchivedParam. It writes the rid text only when the Optional
		// in toJAXB holds one.
		[SpecialName]
		[EnclosingMethod(null, "setRID", "(Lbe.recipe.services.executor.MarkAsArchivedParam;)Ljava8.util.function.Consumer;")]
		[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
		internal sealed class RidSetter : java.lang.Object, java8.util.function.Consumer
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal be.recipe.services.executor.MarkAsArchivedParam target;

			[LineNumberTable(new byte[]
			{
				158, 241, 130, 111
			})]
			public void accept(string it)
			{
				this.target.setRid(it);
			}

			[LineNumberTable(627)]
			internal RidSetter(be.recipe.services.executor.MarkAsArchivedParam maap) => this.target = maap;

			[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
			[LineNumberTable(627)]
			public void accept(object obj)
			{
				this.accept((string)obj);
			}
		}
	}
}
