/*
 * Sends version-4 patient-side prescription calls and unpacks their replies. Each public operation
 * validates the rid where it has one and checks the session. It then writes the encoded key from
 * getSymmKey() into the parameter object, seals that object and wraps the bytes in a
 * SecuredContentType. That content goes into a request envelope stamped with program id, issue
 * time and id, which is sent through the RecipePatientServiceV4Impl singleton. The sealed reply is
 * unsealed with getSymmKey() and, in most operations, passed to checkStatus. Connection errors
 * become IntegrationModuleException with a localized label, and exceptions raised inside each try
 * end in Exceptionutils.errorHandler.
 */
namespace be.business.connector.recipe.patient
{

	using ApplicationConfig = be.business.connector.common.ApplicationConfig;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
	using MarshallerHelper = be.business.connector.core.utils.MarshallerHelper;
	using SecuredContentType = be.belvilio.draratro.recipe.core.v4.SecuredContentType;
	using CreateReservationRequest = be.belvilio.draratro.recipe.protocol.v4.CreateReservationRequest;
	using CreateReservationResponse = be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse;
	using GetPrescriptionRequest = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest;
	using GetPrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse;
	using GetPrescriptionStatusRequest = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest;
	using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
	using GetVisionRequest = be.belvilio.draratro.recipe.protocol.v4.GetVisionRequest;
	using GetVisionResponse = be.belvilio.draratro.recipe.protocol.v4.GetVisionResponse;
	using ListOpenPrescriptionsRequest = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest;
	using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse;
	using ListOpenRidsRequest = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest;
	using ListOpenRidsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
	using PutVisionForPatientRequest = be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientRequest;
	using PutVisionForPatientResponse = be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientResponse;
	using RevokePrescriptionRequest = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest;
	using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
	using RidValidator = be.business.connector.recipe.utils.RidValidator;
	using RecipePatientServiceV4Impl = be.business.connector.recipe.patient.services.RecipePatientServiceV4Impl;
	using GetPrescriptionForPatientResult = be.recipe.services.patient.GetPrescriptionForPatientResult;
	using GetPrescriptionStatusParam = be.recipe.services.patient.GetPrescriptionStatusParam;
	using GetPrescriptionStatusResult = be.recipe.services.patient.GetPrescriptionStatusResult;
	using GetVisionParam = be.recipe.services.patient.GetVisionParam;
	using GetVisionResult = be.recipe.services.patient.GetVisionResult;
	using ListOpenRidsParam = be.recipe.services.patient.ListOpenRidsParam;
	using ListOpenRidsResult = be.recipe.services.patient.ListOpenRidsResult;
	using PutVisionParam = be.recipe.services.patient.PutVisionParam;
	using PutVisionResult = be.recipe.services.patient.PutVisionResult;
	using RevokePrescriptionResult = be.recipe.services.patient.RevokePrescriptionResult;
	using CreateReservationParam = be.recipe.services.patient.CreateReservationParam;
	using CreateReservationResult = be.recipe.services.patient.CreateReservationResult;
	using ListPatientPrescriptionsParam = be.recipe.services.patient.ListPatientPrescriptionsParam;
	using ListPatientPrescriptionsResult = be.recipe.services.patient.ListPatientPrescriptionsResult;
	using I18nHelper = be.business.connector.core.utils.I18nHelper;
	using Exceptionutils = be.business.connector.core.utils.Exceptionutils;
	using DateTime = org.joda.time.DateTime;
	using WebServiceException = javax.xml.ws.WebServiceException;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using ikvm.extensions;

	/// <summary>
	/// The class has no fields of its own, so per-call state lives only in the parameter objects
	/// and in what getSymmKey() and getId() return. The sealing overloads, unseal helpers and
	/// request builders below are combined by the overridden operations.
	/// </summary>
	[Implements(new string[] { "be.business.connector.recipe.patient.PatientIntegrationModuleV4" })]
	public class PatientIntegrationModuleV4Impl : AbstractPatientIntegrationModule, PatientIntegrationModuleV4
	{
		[LineNumberTable(new byte[] { 159, 125, 98, 103, 104 })]
		public virtual SecuredContentType createSecuredContentTypeV4(byte[] content)
		{
			// Every request envelope in this class carries its sealed payload through this
			// wrapper. The byte array is handed to setSecuredContent as given, with no length or
			// null check here.
			SecuredContentType securedContentType = new SecuredContentType();
			securedContentType.setSecuredContent(content);
			return securedContentType;
		}

		[LineNumberTable(new byte[] { 159, 18, 130, 114 })]
		private byte[] getSealedData(GetVisionParam request)
		{
			// The key is written into the parameter before sealing so it becomes part of the
			// sealed bytes. unsealGetVisionResponse decrypts the reply with getSymmKey(), so the
			// key placed here and the key used there must match.
			request.setSymmKey(getSymmKey().getEncoded());
			// The class literal tells sealForRecipe which type to marshal the request as.
			return sealForRecipe(request, ClassLiteral<GetVisionParam>.Value);
		}

		[LineNumberTable(new byte[] { 159, 98, 66, 113, 110, 38, 140 })]
		private GetVisionResult unsealGetVisionResponse(GetVisionResponse getVisionResponse)
		{
			// The helper is typed with the expected result class. unsealWithSymmKey decrypts the
			// secured content of the reply, and the cast fails if the unsealed object is of
			// another type.
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetVisionResult>.Value, ClassLiteral<object>.Value);
			return (GetVisionResult)marshallerHelper.unsealWithSymmKey(getVisionResponse.getSecuredGetVisionResponse().getSecuredContent(), this.getSymmKey());
		}

		[LineNumberTable(new byte[] { 159, 15, 130, 114 })]
		public virtual byte[] getSealedData(PutVisionParam request)
		{
			// This is the public counterpart of the GetVisionParam overload: it stores the key
			// first, then seals as PutVisionParam.
			request.setSymmKey(this.getSymmKey().getEncoded());
			return this.sealForRecipe(request, ClassLiteral<PutVisionParam>.Value);
		}

		[LineNumberTable(new byte[] { 159, 95, 130, 113, 110, 38, 140 })]
		private PutVisionResult unsealPutVisionResponse(PutVisionForPatientResponse putVisionResponse)
		{
			// putData(PutVisionParam) uses this to unseal the reply to a put-vision call with the
			// same key that was sent in the request.
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<PutVisionResult>.Value, ClassLiteral<object>.Value);
			return (PutVisionResult)marshallerHelper.unsealWithSymmKey(putVisionResponse.getSecuredPutVisionForPatientResponse().getSecuredContent(), this.getSymmKey());
		}

		[LineNumberTable(new byte[] { 159, 36, 130, 114, 103, 116, 119, 108, 109 })]
		public virtual CreateReservationRequest getCreateReservationRequest(CreateReservationParam data)
		{
			// getSealedData(CreateReservationParam) writes the key again, so the sealed parameter
			// carries the encoding of getSymmKey() either way.
			data.setSymmKey(getSymmKey().getEncoded());
			CreateReservationRequest createReservationRequest = new CreateReservationRequest();
			// Sealing must happen before the envelope is filled, since the secured content is the
			// only part of the request that holds the parameter data.
			createReservationRequest.setSecuredCreateReservationRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
			// The program id comes from the runtime class's simple name. A subclass therefore
			// passes its own name to AbstractRecipeClient.programId, not this class's name.
			createReservationRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			// The issue instant is the local time at which the request is built, not the time it
			// is sent.
			createReservationRequest.setIssueInstant(new DateTime());
			createReservationRequest.setId(this.getId());
			return createReservationRequest;
		}

		[LineNumberTable(new byte[] { 159, 91, 162, 113, 110, 38, 140 })]
		private CreateReservationResult unsealCreateReservationResponse(CreateReservationResponse dataResponse)
		{
			// putData(CreateReservationParam) unseals the create-reservation reply here and then
			// checks its status.
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<CreateReservationResult>.Value, ClassLiteral<object>.Value);
			return (CreateReservationResult)marshallerHelper.unsealWithSymmKey(dataResponse.getSecuredCreateReservationResponse().getSecuredContent(), this.getSymmKey());
		}

		[LineNumberTable(new byte[] { 159, 27, 98, 114 })]
		public virtual byte[] getSealedData(GetPrescriptionStatusParam request)
		{
			// This overload follows the same key-then-seal order as the others and is public, like
			// the PutVisionParam one.
			request.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(request, ClassLiteral<GetPrescriptionStatusParam>.Value);
		}

		[LineNumberTable(new byte[] { 159, 57, 162, 145 })]
		private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
		{
			// getData(GetPrescriptionStatusParam) unpacks the status reply here.
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionStatusResult>.Value, ClassLiteral<object>.Value);
			return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), this.getSymmKey());
		}

		[LineNumberTable(new byte[] { 159, 31, 66, 114, 103, 116, 119, 108, 109 })]
		protected internal virtual ListOpenRidsRequest getListOpenRids(ListOpenRidsParam data)
		{
			// This builds the list-open-rids envelope used by getData(ListOpenRidsParam); the key
			// is set here and again in the private sealing overload.
			data.setSymmKey(this.getSymmKey().getEncoded());
			ListOpenRidsRequest listOpenRidsRequest = new ListOpenRidsRequest();
			listOpenRidsRequest.setSecuredListOpenRidsRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
			listOpenRidsRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			listOpenRidsRequest.setIssueInstant(new DateTime());
			listOpenRidsRequest.setId(this.getId());
			return listOpenRidsRequest;
		}

		[LineNumberTable(new byte[] { 159, 47, 66, 113 })]
		private ListOpenRidsResult unsealListOpenPrescriptionResponse(ListOpenRidsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListOpenRidsResult>.Value, ClassLiteral<object>.Value);
			// Despite the method name, this unseals a ListOpenRidsResult from the secured
			// list-open-rids reply.
			return (ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(), this.getSymmKey());
		}

		[LineNumberTable(new byte[] { 159, 21, 130, 114 })]
		private byte[] getSealedData(CreateReservationParam request)
		{
			// Key storage and sealing for reservation parameters; getCreateReservationRequest is
			// the only caller in this class.
			request.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(request, ClassLiteral<CreateReservationParam>.Value);
		}

		[LineNumberTable(new byte[] { 159, 24, 130, 114 })]
		private byte[] getSealedData(ListOpenRidsParam request)
		{
			// Key storage and sealing for list-open-rids parameters; getListOpenRids is the
			// caller.
			request.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(request, ClassLiteral<ListOpenRidsParam>.Value);
		}

		// There is no state to set up, since all keys and ids come from inherited members at call
		// time.
		[LineNumberTable(new byte[] { 159, 128, 130, 105 })]
		public PatientIntegrationModuleV4Impl()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 123, 162, 103, 139, 138, 103, 110, 119, 108,
			108, 173, 109, 145, 110, 38, 141, 191, 18, 31,
			28, 99, byte.MaxValue, 25, 70, 230, 61, 99, 168
		})]
		public override void revokePrescription(string rid, string reason)
		{
			// Rid validation and the session check sit outside the try, so their failures
			// propagate directly instead of going through errorHandler.
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The inherited getSealedRevokePrescriptionParam builds and seals the revoke
				// parameter from rid and reason.
				byte[] sealedRevokePrescriptionParam = getSealedRevokePrescriptionParam(rid, reason);
				RevokePrescriptionRequest revokePrescriptionRequest = new RevokePrescriptionRequest();
				revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentTypeV4(sealedRevokePrescriptionParam));
				revokePrescriptionRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				revokePrescriptionRequest.setIssueInstant(new DateTime());
				revokePrescriptionRequest.setIssueInstant(new DateTime());
				revokePrescriptionRequest.setId(getId());
				try
				{
					// A WebServiceException from the call or from unsealing the reply is caught
					// below. Other exceptions go straight to the outer catch.
					RevokePrescriptionResponse response = RecipePatientServiceV4Impl.getInstance().revokePrescription(revokePrescriptionRequest);
					// Unlike the other operations, both helper arguments here are the result type.
					MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<RevokePrescriptionResult>.Value, ClassLiteral<RevokePrescriptionResult>.Value);
					RevokePrescriptionResult revokePrescriptionResult = (RevokePrescriptionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredRevokePrescriptionResponse().getSecuredContent(), this.getSymmKey());
					// The method returns nothing, so a failed status can reach the caller only
					// through checkStatus and errorHandler.
					checkStatus(revokePrescriptionResult);
				}
				catch (WebServiceException ex)
				{
					// The new IntegrationModuleException is caught by the outer catch as well, so
					// it also ends in errorHandler.
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				// If errorHandler returns without throwing, revokePrescription finishes normally
				// and the caller cannot tell that it failed.
				Exceptionutils.errorHandler(ex);
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 114, 98, 103, 171, 105, 103, 110, 119, 108,
			141, 131, 191, 21, 31, 27, 99, 191, 25, 116,
			127, 26, 99, 136
		})]
		public override GetPrescriptionForPatientResult getPrescription(string rid)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The inherited helper builds and seals the get-prescription parameter from the
				// rid alone.
				byte[] sealedGetPrescriptionForPatientParam = getSealedGetPrescriptionForPatientParam(rid);
				GetPrescriptionRequest getPrescriptionRequest = new GetPrescriptionRequest();
				getPrescriptionRequest.setSecuredGetPrescriptionRequest(createSecuredContentTypeV4(sealedGetPrescriptionForPatientParam));
				getPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				getPrescriptionRequest.setIssueInstant(new DateTime());
				getPrescriptionRequest.setId(getId());
				// The response starts as null so it is definitely assigned. It is read only after
				// the inner try completes, because the catch always throws.
				GetPrescriptionResponse getPrescriptionResponse = null;
				try
				{
					getPrescriptionResponse = RecipePatientServiceV4Impl.getInstance().getPrescriptionForPatient(getPrescriptionRequest);
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
				// The inherited unsealPrescription does the unsealing. Unlike the other
				// operations, no checkStatus call follows here.
				return unsealPrescription(getPrescriptionResponse.getSecuredGetPrescriptionResponse().getSecuredContent());
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 106, 66, 108, 171, 105, 103, 110, 119, 109,
			140, 109, 105, 104, 127, 61, 99, 159, 25, 99,
			136
		})]
		public override GetVisionResult getData(GetVisionParam data)
		{
			// The rid is read from the parameter, so a null parameter fails at this point, outside
			// the try.
			RidValidator.validateRid(data.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// Everything, including sealing, is inside the inner try here. A
				// WebServiceException raised while sealing is therefore reported with the
				// connection label too.
				try
				{
					byte[] sealedData = getSealedData(data);
					GetVisionRequest getVisionRequest = new GetVisionRequest();
					getVisionRequest.setSecuredGetVisionRequest(createSecuredContentTypeV4(sealedData));
					getVisionRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
					getVisionRequest.setId(this.getId());
					getVisionRequest.setIssueInstant(new DateTime());
					// The reply is unsealed and status-checked before it is returned. A rejected
					// status does not come back as a result.
					GetVisionResponse getVisionResponse = RecipePatientServiceV4Impl.getInstance().getVision(getVisionRequest);
					GetVisionResult getVisionResult = this.unsealGetVisionResponse(getVisionResponse);
					checkStatus(getVisionResult);
					return getVisionResult;
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				// This is reached only if errorHandler returns normally, so callers must handle a
				// null result.
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 88, 130, 108, 139, 105, 103, 110, 119, 108,
			173, 109, 105, 104, 127, 70, 99, 159, 25, 99,
			136
		})]
		public override PutVisionResult putData(PutVisionParam putVisionParam)
		{
			// The rid check reads from the parameter before the session check, matching the other
			// rid-bearing operations.
			RidValidator.validateRid(putVisionParam.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// Sealing sits in the outer try only, so a WebServiceException here is not
				// relabelled. It goes to errorHandler unchanged.
				byte[] sealedData = getSealedData(putVisionParam);
				PutVisionForPatientRequest putVisionForPatientRequest = new PutVisionForPatientRequest();
				putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(createSecuredContentTypeV4(sealedData));
				putVisionForPatientRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				putVisionForPatientRequest.setIssueInstant(new DateTime());
				putVisionForPatientRequest.setId(getId());
				try
				{
					// Only the service call, unsealing and status check are inside the inner try
					// that maps WebServiceException to the connection label.
					PutVisionForPatientResponse response = RecipePatientServiceV4Impl.getInstance().putVision(putVisionForPatientRequest);
					PutVisionResult putVisionResult = this.unsealPutVisionResponse(response);
					checkStatus(putVisionResult);
					return putVisionResult;
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				// A null result means the failure was passed to errorHandler and that handler did
				// not throw.
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 81, 162, 108, 139, 137, 109, 105, 104, 127,
			67, 99, 159, 25, 99, 136
		})]
		public override CreateReservationResult putData(CreateReservationParam param)
		{
			// This overload shares the putData name with the vision variant and is chosen by the
			// parameter's static type, CreateReservationParam.
			RidValidator.validateRid(param.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The builder sets the key, seals and stamps the envelope, so none of those steps
				// repeat here.
				CreateReservationRequest createReservationRequest = getCreateReservationRequest(param);
				try
				{
					// This call, the unsealing and the status check share the inner try, so a
					// WebServiceException from any of them gets the connection label.
					CreateReservationResponse response = RecipePatientServiceV4Impl.getInstance().createReservation(createReservationRequest);
					CreateReservationResult createReservationResult = this.unsealCreateReservationResponse(response);
					checkStatus(createReservationResult);
					return createReservationResult;
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 75, 130, 139, 114, 169, 103, 110, 119, 108,
			173, 131, 191, 21, 31, 27, 99, 191, 25, 178,
			100, 157, 105, 159, 26, 99, 168
		})]
		public override ListPatientPrescriptionsResult listOpenPrescriptions(ListPatientPrescriptionsParam param)
		{
			// Only the session is checked here, because this parameter type carries no rid to
			// validate.
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The key is set here because the base-class sealing overload called next is not
				// one of this class's key-setting overloads.
				param.setSymmKey(getSymmKey().getEncoded());
				// The cast makes overload lookup start in AbstractPatientIntegrationModule, which
				// holds the getSealedData for ListPatientPrescriptionsParam.
				byte[] sealedData = ((AbstractPatientIntegrationModule)this).getSealedData(param);
				ListOpenPrescriptionsRequest listOpenPrescriptionsRequest = new ListOpenPrescriptionsRequest();
				listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(createSecuredContentTypeV4(sealedData));
				listOpenPrescriptionsRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				listOpenPrescriptionsRequest.setIssueInstant(new DateTime());
				listOpenPrescriptionsRequest.setId(getId());
				ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = null;
				try
				{
					// Only the service call sits in the inner try. Unsealing and status checks
					// below run outside it, so their exceptions go directly to errorHandler.
					listOpenPrescriptionsResponse = RecipePatientServiceV4Impl.getInstance().listOpenPrescriptions(listOpenPrescriptionsRequest);
				}
				catch (WebServiceException ex)
				{
					// This operation uses the prescriber connection label, unlike the executor
					// label in the other operations.
					string label = I18nHelper.getLabel("error.connection.prescriber");
					throw new IntegrationModuleException(label, ex);
				}
				// Here the helper's second argument is the parameter type rather than object.
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListPatientPrescriptionsResult>.Value, ClassLiteral<ListPatientPrescriptionsParam>.Value);
				ListPatientPrescriptionsResult listPatientPrescriptionsResult = (ListPatientPrescriptionsResult)marshallerHelper.unsealWithSymmKey(listOpenPrescriptionsResponse.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), getSymmKey());
				// checkStatus runs before the result is returned, so a failed status goes through
				// errorHandler and yields null if that handler returns.
				checkStatus(listPatientPrescriptionsResult);
				return listPatientPrescriptionsResult;
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 64, 66, 108, 139, 105, 103, 110, 119, 108,
			141, 109, 105, 104, 127, 70, 99, 159, 25, 99,
			136
		})]
		public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam data)
		{
			// Validation reads the rid from the status parameter, outside the try like the other
			// operations.
			RidValidator.validateRid(data.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The private-free public overload stores the key and seals as
				// GetPrescriptionStatusParam.
				byte[] sealedData = getSealedData(data);
				GetPrescriptionStatusRequest getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
				getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(createSecuredContentTypeV4(sealedData));
				getPrescriptionStatusRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
				getPrescriptionStatusRequest.setIssueInstant(new DateTime());
				getPrescriptionStatusRequest.setId(getId());
				try
				{
					// The service call, unsealing and status check share one inner try with the
					// WebServiceException mapping.
					GetPrescriptionStatusResponse response = RecipePatientServiceV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatusRequest);
					GetPrescriptionStatusResult getPrescriptionStatusResult = this.unsealGetPrescriptionStatusResponse(response);
					checkStatus(getPrescriptionStatusResult);
					return getPrescriptionStatusResult;
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 54, 130, 171, 137, 109, 105, 104, 127, 67,
			99, 159, 25, 99, 136
		})]
		public override ListOpenRidsResult getData(ListOpenRidsParam data)
		{
			// There is no rid here, so only the session is asserted before building the request.
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// getListOpenRids does the key setup, sealing and envelope stamping in one step.
				ListOpenRidsRequest listOpenRids = getListOpenRids(data);
				try
				{
					// The reply is unsealed by unsealListOpenPrescriptionResponse, which yields a
					// ListOpenRidsResult.
					ListOpenRidsResponse listOpenRidsResponse = RecipePatientServiceV4Impl.getInstance().listOpenRids(listOpenRids);
					ListOpenRidsResult openPrescriptions = this.unsealListOpenPrescriptionResponse(listOpenRidsResponse);
					checkStatus(openPrescriptions);
					return openPrescriptions;
				}
				catch (WebServiceException ex)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, ex);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 44, 66, 114, 103, 116, 119, 108, 109
		})]
		protected internal virtual GetVisionRequest getVisionRequest(GetVisionParam data)
		{
			// This builder performs the same key, seal and stamp steps that
			// getData(GetVisionParam) performs inline, but it returns the envelope without sending
			// it.
			data.setSymmKey(getSymmKey().getEncoded());
			GetVisionRequest getVisionRequest = new GetVisionRequest();
			getVisionRequest.setSecuredGetVisionRequest(createSecuredContentTypeV4(getSealedData(data)));
			getVisionRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			getVisionRequest.setIssueInstant(new DateTime());
			getVisionRequest.setId(this.getId());
			return getVisionRequest;
		}

		[LineNumberTable(new byte[]
		{
			159, 40, 98, 114, 103, 116, 119, 108, 109
		})]
		protected internal virtual PutVisionForPatientRequest putVision(PutVisionParam data)
		{
			// This is the put-vision counterpart of getVisionRequest: the key is set before
			// sealing, so it is part of the secured content.
			data.setSymmKey(getSymmKey().getEncoded());
			PutVisionForPatientRequest putVisionForPatientRequest = new PutVisionForPatientRequest();
			putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(createSecuredContentTypeV4(getSealedData(data)));
			putVisionForPatientRequest.setProgramId(AbstractRecipeClient.programId(this.getClass().getSimpleName()));
			putVisionForPatientRequest.setIssueInstant(new DateTime());
			putVisionForPatientRequest.setId(this.getId());
			return putVisionForPatientRequest;
		}
	}
}
