/*
 * Client for the hospital prescriber side of a prescription service: it creates, fetches, revokes
 * and lists prescriptions, sends notifications, changes feedback and vision settings, and
 * downloads validation properties. Most operations follow one path. They check the session and
 * input, put getSymmKey()'s encoded key in a parameter, marshal it and seal it for the first
 * recipe ETK, and wrap it in a request with program id, id and issue instant. They then call the
 * RecipePrescriberServiceV4Impl singleton, unseal the reply with the same key and run checkStatus.
 * Errors inside each try block go to Exceptionutils.errorHandler. Validation properties are also
 * cached on disk and fetched only once.
 */
using System;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.prescriber.services;
using be.business.connector.recipe.utils;
using be.business.connector.recipe.utils.prescribercreatebulkprescriptions;
using be.business.connector.recipe.utils.prescriberlistprescriptions;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.api;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.text;
using be.recipe.services.prescriber;
using IKVM.Runtime;
using java.io;
using java.util;
using java.util.zip;
using javax.xml.validation;
using javax.xml.ws;
using org.slf4j;
using CollectionUtils = org.apache.commons.collections.CollectionUtils;
using DateTime = org.joda.time.DateTime;
using FileUtils = org.apache.commons.io.FileUtils;
using SimpleDateFormat = java.text.SimpleDateFormat;
using StringUtils = org.apache.commons.lang.StringUtils;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListFeedbacksResponse = be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse;
using ListOpenRidsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using SendNotificationResponse = be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse;

namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// Hospital prescriber module that answers the GetPrescription, PutVisionOtherPrescribers and
	/// ListPrescriptions commands, and is handed to the bulk-create use case as the module it works
	/// with. State not declared here, such as keyCache, prescriptionContentFactory and the
	/// symmetric key from getSymmKey(), is shared by all operations.
	/// </summary>
	public class HospitalPrescriberIntegrationModuleV4Impl : AbstractPrescriberIntegrationModule, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.ListPrescriptions.Command, PrescriberIntegrationModuleV4
	{
		/// <summary>
		/// Class-wide logger; cache, file and unzip failures are written here instead of being
		/// thrown.
		/// </summary>
		private static readonly Logger LOG;

		/// <summary>
		/// Runs createPrescriptions; it is given the same keyCache that prepareCreatePrescription
		/// fills per patient.
		/// </summary>
		private readonly PrescriberCreateBulkPrescriptionsUseCase prescriberCreateBulkPrescriptionsUseCase;

		/// <summary>
		/// Decrypts the partial result returned by the base list(); it is configured for
		/// NIHII_HOSPITAL identifiers.
		/// </summary>
		private readonly MultiThreadedPrescriberListPrescriptionsUseCase decryptListPrescriptionsUseCase;

		static HospitalPrescriberIntegrationModuleV4Impl()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<HospitalPrescriberIntegrationModuleV4Impl>.Value);
		}

		/// <summary>
		/// Default expiration for the four-argument createPrescription: the current local time plus
		/// three calendar months, formatted as year-month-day. Calendar.add pins the day of month
		/// when the target month is shorter, so a 31st becomes the last day of a 30-day month.
		/// </summary>
		private string getDefaultExpirationDate()
		{
			Calendar calendar = Calendar.getInstance();
			calendar.add(Calendar.MONTH, 3);
			string text = "yyyy-MM-dd";
			SimpleDateFormat simpleDateFormat = new SimpleDateFormat(text);
			return simpleDateFormat.format(calendar.getTime());
		}

		/// <summary>
		/// Shorthand that passes null for the other prescribers' vision settings, which is handed
		/// on to toJAXB unchanged.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
		{
			return createPrescription(feedbackRequested, patientId, prescription, prescriptionType, visi, null, expirationDate);
		}

		/// <summary>
		/// Creates one prescription and returns the rid from the server result. Session, patient id
		/// and visi checks run before the try block, so their exceptions reach the caller directly,
		/// while every later failure goes through Exceptionutils.errorHandler; the trailing null is
		/// returned only if that handler returns instead of throwing.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
		{
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientIdNotBlank(patientId);
			ValidationUtils.validatePatientId(patientId);
			ValidationUtils.validateVisi(visi, false);
			try
			{
				PropertyHandler instance = PropertyHandler.getInstance();
				// The expiration date and KMEHR content are checked before any key lookup or
				// network work, so an invalid prescription costs no server call.
				ValidationUtils.validateExpirationDate(expirationDate);
				validateKmehr(prescription, prescriptionType, expirationDate);
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<CreatePrescriptionResult>.Value, ClassLiteral<CreatePrescriptionParam>.Value);
				// Only the first recipe ETK is used for sealing; an empty list makes get(0) throw,
				// and that exception ends in errorHandler.
				List recipe_ETK = getEtkHelper().getRecipe_ETK();
				// Compression happens before encryption; getPrescription reverses this by
				// decrypting first and decompressing second.
				byte[] content = IOUtils.compress(prescription);
				// Encryption is keyed to the patient and the prescription type. The returned key
				// id is sent twice: as text inside the sealed parameter and as bytes in the
				// administrative information.
				PrescriptionContent.Encrypted encrypted = prescriptionContentFactory.create(content).encrypt(Patient.ID.patientID(patientId), Prescription.Type.prescriptionType(prescriptionType));
				content = encrypted.bytes();
				CreatePrescriptionParam createPrescriptionParam = new CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(content);
				createPrescriptionParam.setPrescriptionType(prescriptionType);
				createPrescriptionParam.setFeedbackRequested(feedbackRequested);
				createPrescriptionParam.setKeyId(((ExtendableString)encrypted.key()).toString());
				// The encoded symmetric key travels inside the sealed parameter so that the reply
				// can be unsealed below with the same getSymmKey().
				createPrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				createPrescriptionParam.setPatientId(patientId);
				createPrescriptionParam.setExpirationDate(expirationDate);
				createPrescriptionParam.setVision(visi);
				createPrescriptionParam.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
				CreatePrescriptionRequest createPrescriptionRequest = new CreatePrescriptionRequest();
				createPrescriptionRequest.setSecuredCreatePrescriptionRequest(createSecuredContentType(sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(createPrescriptionParam))));
				// The program id is derived from the runtime class's simple name, so a subclass
				// reports its own name.
				createPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				createPrescriptionRequest.setId(getId());
				createPrescriptionRequest.setIssueInstant(new DateTime());
				CreatePrescriptionAdministrativeInformationType createPrescriptionAdministrativeInformationType = new CreatePrescriptionAdministrativeInformationType();
				// String.getBytes without a charset encodes the key id in the platform default
				// encoding.
				createPrescriptionAdministrativeInformationType.setKeyIdentifier(java.lang.String.instancehelper_getBytes(((ExtendableString)encrypted.key()).toString()));
				createPrescriptionAdministrativeInformationType.setPrescriptionVersion(PropertyHandler.getInstance().getProperty("prescription.version"));
				// The reference source version is read from the original, uncompressed KMEHR
				// bytes, not from the encrypted content.
				createPrescriptionAdministrativeInformationType.setReferenceSourceVersion(extractReferenceSourceVersionFromKmehr(prescription));
				createPrescriptionAdministrativeInformationType.setPrescriptionType(prescriptionType);
				createPrescriptionRequest.setAdministrativeInformation(createPrescriptionAdministrativeInformationType);
				CreatePrescriptionResponse createPrescriptionResponse = RecipePrescriberServiceV4Impl.getInstance().createPrescription(createPrescriptionRequest);
				CreatePrescriptionResult createPrescriptionResult = (CreatePrescriptionResult)marshallerHelper.unsealWithSymmKey(createPrescriptionResponse.getSecuredCreatePrescriptionResponse().getSecuredContent(), getSymmKey());
				checkStatus(createPrescriptionResult);
				return createPrescriptionResult.getRid();
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Marshals data as the given JAXB type and seals the XML for the first recipe ETK. The
		/// result class given to MarshallerHelper is Object, since only toXMLByteArray is called on
		/// it.
		/// </summary>
		protected internal virtual byte[] sealForRecipe(object data, java.lang.Class type)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, type);
			EncryptionToken encryptionToken = (EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
			return sealRequest(encryptionToken, marshallerHelper.toXMLByteArray(data));
		}

		/// <summary>
		/// Sends a notification to every encryption token found for the executor. Tokens are looked
		/// up by NIHII, then by NIHII_PHARMACY for the same executor id, then by NIHII_HOSPITAL for
		/// hospitalId, and each step runs only if the previous lookup threw. If all three throw,
		/// errorHandler receives the pharmacy exception together with the first and third messages
		/// joined.
		/// </summary>
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
		{
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The notification and patient id are validated inside the try block, so their
				// failures go through errorHandler rather than straight to the caller.
				getKmehrHelper().assertValidNotification(notificationText);
				ValidationUtils.validatePatientId(patientId);
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, ClassLiteral<SendNotificationParam>.Value);
				List recipe_ETK = getEtkHelper().getRecipe_ETK();
				ArrayList arrayList = new ArrayList();
				try
				{
					arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII, executorId));
				}
				catch (Exception ex)
				{
					try
					{
						arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, executorId));
					}
					catch (Exception ex2)
					{
						try
						{
							arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, hospitalId));
						}
						catch (Exception ex3)
						{
							Exceptionutils.errorHandler(ex2, java.lang.Throwable.instancehelper_getMessage(ex) + java.lang.Throwable.instancehelper_getMessage(ex3));
						}
					}
				}
				// The notification is compressed once, and the same compressed bytes are then
				// sealed separately for each token.
				byte[] array = IOUtils.compress(notificationText);
				// One request is sent per token. With two tokens the server gets two
				// SendNotification calls, each sealed for a different token; an empty token list
				// sends nothing.
				for (int i = 0; i < arrayList.size(); i++)
				{
					EncryptionToken encryptionToken = (EncryptionToken)arrayList.get(i);
					// The body is sealed for the recipient token, and the whole parameter is then
					// sealed again for the recipe ETK.
					byte[] data = sealNotification(encryptionToken, array);
					SendNotificationParam sendNotificationParam = new SendNotificationParam();
					sendNotificationParam.setContent(data);
					sendNotificationParam.setExecutorId(executorId);
					sendNotificationParam.setPatientId(patientId);
					sendNotificationParam.setSymmKey(getSymmKey().getEncoded());
					SendNotificationRequest sendNotificationRequest = new SendNotificationRequest();
					sendNotificationRequest.setSecuredSendNotificationRequest(createSecuredContentType(sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(sendNotificationParam))));
					sendNotificationRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
					sendNotificationRequest.setIssueInstant(new DateTime());
					sendNotificationRequest.setId(getId());
					try
					{
						SendNotificationResponse sendNotificationResponse = RecipePrescriberServiceV4Impl.getInstance().sendNotification(sendNotificationRequest);
						MarshallerHelper marshallerHelper2 = new MarshallerHelper(ClassLiteral<SendNotificationResult>.Value, ClassLiteral<SendNotificationResult>.Value);
						SendNotificationResult sendNotificationResult = (SendNotificationResult)marshallerHelper2.unsealWithSymmKey(sendNotificationResponse.getSecuredSendNotificationResponse().getSecuredContent(), getSymmKey());
						checkStatus(sendNotificationResult);
					}
					catch (WebServiceException webServiceException)
					{
						// A transport failure is rethrown as IntegrationModuleException, which the
						// outer catch passes to errorHandler, so any remaining tokens are not
						// sent.
						throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
					}
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
		}

		/// <summary>
		/// Wraps the sealed parameter in a request stamped with the program id, a fresh issue
		/// instant and getId(). The status, history, vision and open-rid builders below follow the
		/// same shape.
		/// </summary>
		protected internal virtual GetValidationPropertiesRequest getValidationProperties(ValidationPropertiesParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			GetValidationPropertiesRequest getValidationPropertiesRequest = new GetValidationPropertiesRequest();
			getValidationPropertiesRequest.setSecuredGetValidationPropertiesRequest(createSecuredContentType(getSealedData(param)));
			getValidationPropertiesRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			getValidationPropertiesRequest.setIssueInstant(new DateTime());
			getValidationPropertiesRequest.setId(getId());
			return getValidationPropertiesRequest;
		}

		/// <summary>
		/// Unsealing relies on getSymmKey() still returning the key whose encoding went into the
		/// request parameter.
		/// </summary>
		private ValidationPropertiesResult unsealValidationPropertiesResponse(GetValidationPropertiesResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ValidationPropertiesResult>.Value, ClassLiteral<Schema>.Value);
			return (ValidationPropertiesResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetValidationPropertiesResponse().getSecuredContent(), getSymmKey());
		}

		/// <summary>
		/// Returns the locally stored properties version. This is the first line of the version
		/// file, or the configured default version when the file is missing or empty. Any error,
		/// including a failed read, becomes an IntegrationModuleException.
		/// </summary>
		private string readPropertiesVersionFromDisk()
		{
			try
			{
				string property = getPropertyHandler().getProperty("online.properties.version.path");
				File file = new File(property + "/online.properties.version.txt");
				if (!file.exists())
				{
					return getPropertyHandler().getProperty("online.properties.version");
				}
				BufferedReader bufferedReader = new BufferedReader(new FileReader(file));
				try
				{
					string text = bufferedReader.readLine();
					if (text == null)
					{
						return getPropertyHandler().getProperty("online.properties.version");
					}
					return text;
				}
				finally
				{
					// Closing in finally releases the reader on both return paths and when
					// readLine throws.
					bufferedReader.close();
				}
			}
			catch (Exception ex)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
			}
		}

		/// <summary>
		/// The whole cached properties directory is removed and recreated empty. A failure is only
		/// logged, so stale files may remain on disk.
		/// </summary>
		private void deleteOnlineProperties()
		{
			string property = getPropertyHandler().getProperty("online.properties.file");
			try
			{
				FileUtils.deleteDirectory(new File(property));
				// Recreating the empty directory lets storePropertiesOnDisk later open its output
				// file inside it.
				new File(property).mkdirs();
			}
			catch (IOException ex)
			{
				LOG.error("Failed to delete online properties from local cache", ex);
			}
		}

		/// <summary>
		/// Unzips each archive into a folder named by the part of its key before the first colon,
		/// under the configured xsd path. A key whose folder resolves outside that path after
		/// canonicalisation is skipped, and a failure on one key is logged while the remaining keys
		/// are still processed.
		/// </summary>
		private void storeXsdsOnDisk(Map xsdValidationFile)
		{
			if (CollectionUtils.isNotEmpty(xsdValidationFile.values()))
			{
				Iterator iterator = xsdValidationFile.keySet().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					try
					{
						string xsdPath = getPropertyHandler().getProperty("online.xsd.path");
						string targetFolder = xsdPath + File.separator + text.Split(':')[0];
						// Comparing canonical paths with a trailing separator rejects
						// parent-relative prefixes and sibling folders that merely share the
						// path's text. An empty prefix, which resolves to the xsd path itself, is
						// rejected as well.
						if (!new File(targetFolder).getCanonicalPath().StartsWith(new File(xsdPath).getCanonicalPath() + File.separator, StringComparison.Ordinal))
						{
							LOG.error("Skipping xsd folder outside of the xsd directory: " + text);
							continue;
						}
						unzip((byte[])xsdValidationFile.get(text), targetFolder);
					}
					catch (Exception ex)
					{
						LOG.error("Failed to store the online xsds to disk", ex);
					}
				}
			}
		}

		/// <summary>
		/// Overwrites the version file with the server's version; a write failure becomes an
		/// IntegrationModuleException.
		/// </summary>
		protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
		{
			try
			{
				string property = getPropertyHandler().getProperty("online.properties.version.path");
				File file = new File(property + "/online.properties.version.txt");
				FileUtils.writeStringToFile(file, serverPropertiesVersion);
			}
			catch (IOException ex)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
			}
		}

		/// <summary>
		/// Writes the map as a properties file in the online properties directory. An empty map
		/// writes nothing and leaves any existing file in place. A null value makes Properties.put
		/// throw NullPointerException, which this method does not catch.
		/// </summary>
		private void storePropertiesOnDisk(Map map)
		{
			if (CollectionUtils.isNotEmpty(map.values()))
			{
				try
				{
					Properties properties = new Properties();
					Iterator iterator = map.keySet().iterator();
					while (iterator.hasNext())
					{
						string text = (string)iterator.next();
						properties.put(text, map.get(text));
					}
					properties.store(new FileOutputStream(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt"), null);
				}
				catch (IOException ex)
				{
					LOG.error("Failed to store the online properties to disk", ex);
				}
			}
		}

		/// <summary>
		/// Loads the cached properties file into OnlinePropertiesHolder and reloads it. A missing
		/// file changes nothing, and any failure is logged at info level so the properties already
		/// loaded stay in use.
		/// </summary>
		private void readFromDisk()
		{
			try
			{
				Properties properties = new Properties();
				File file = new File(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
				if (file != null && file.exists())
				{
					properties.load(new FileInputStream(file));
					OnlineProperties onlineProperties = OnlinePropertiesHolder.getInstance();
					HashMap hashMap = new HashMap();
					Enumeration enumeration = properties.keys();
					while (enumeration.hasMoreElements())
					{
						string text = (string)enumeration.nextElement();
						hashMap.put(text, properties.getProperty(text));
					}
					onlineProperties.setProperties(hashMap);
					OnlinePropertiesHolder.reloadProperties();
				}
			}
			catch (Exception ex)
			{
				LOG.info("Failed to read online properties from disk, using default properties as default.", ex);
			}
		}

		/// <summary>
		/// Puts the symmetric key into the validation parameter, then seals it for the first recipe
		/// ETK.
		/// </summary>
		protected internal override byte[] getSealedData(ValidationPropertiesParam data)
		{
			data.setSymmKey(getSymmKey().getEncoded());
			return sealForRecipe(data, ClassLiteral<ValidationPropertiesParam>.Value);
		}

		/// <summary>
		/// Extracts every zip entry under destDir and creates parent folders as needed. An entry's
		/// canonical path must lie strictly inside the canonical destination, and entries that step
		/// out of it are skipped and logged. An IOException stops extraction of the remaining
		/// entries and is only logged.
		/// </summary>
		private static void unzip(byte[] compressedData, string destDir)
		{
			File file = new File(destDir);
			if (!file.exists())
			{
				file.mkdirs();
			}
			// Copy buffer: each read returns at most 1024 bytes, so a 2500-byte entry can be
			// written as 1024, 1024 and 452.
			byte[] array = new byte[1024];
			try
			{
				string canonicalDestDir = file.getCanonicalPath();
				ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(compressedData);
				ZipInputStream zipInputStream = new ZipInputStream(byteArrayInputStream);
				ZipEntry nextEntry = zipInputStream.getNextEntry();
				while (nextEntry != null)
				{
					string name = nextEntry.getName();
					File file2 = new File(destDir + File.separator + name);
					if (!file2.getCanonicalPath().StartsWith(canonicalDestDir + File.separator, StringComparison.Ordinal))
					{
						LOG.error("Skipping zip entry outside of the target folder: " + name);
						zipInputStream.closeEntry();
						nextEntry = zipInputStream.getNextEntry();
						continue;
					}
					LOG.debug("Unzipping to " + file2.getAbsolutePath());
					new File(file2.getParent()).mkdirs();
					FileOutputStream fileOutputStream = new FileOutputStream(file2);
					int num;
					// read returns -1 at the end of the current entry, which ends this copy loop.
					while ((num = zipInputStream.read(array)) > 0)
					{
						fileOutputStream.write(array, 0, num);
					}
					fileOutputStream.close();
					zipInputStream.closeEntry();
					nextEntry = zipInputStream.getNextEntry();
				}
				zipInputStream.closeEntry();
				zipInputStream.close();
				byteArrayInputStream.close();
			}
			catch (IOException ex)
			{
				LOG.error("Error while unzipping the xsd files from the server: ", ex);
			}
		}

		protected internal virtual GetPrescriptionStatusRequest getGetPrescriptionStatus(GetPrescriptionStatusParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			GetPrescriptionStatusRequest getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
			getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(param)));
			getPrescriptionStatusRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			getPrescriptionStatusRequest.setIssueInstant(new DateTime());
			getPrescriptionStatusRequest.setId(getId());
			return getPrescriptionStatusRequest;
		}

		private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionStatusResult>.Value, ClassLiteral<object>.Value);
			return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), getSymmKey());
		}

		private ListRidsHistoryRequest getListPrescriptionHistoryRequest(ListRidsHistoryParam listRidHistoryParam)
		{
			listRidHistoryParam.setSymmKey(getSymmKey().getEncoded());
			ListRidsHistoryRequest listRidsHistoryRequest = new ListRidsHistoryRequest();
			listRidsHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(listRidHistoryParam)));
			listRidsHistoryRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listRidsHistoryRequest.setId(getId());
			listRidsHistoryRequest.setIssueInstant(new DateTime());
			return listRidsHistoryRequest;
		}

		private ListRidsHistoryResult unsealListPrescriptionHistoryResponse(ListRidsHistoryResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListRidsHistoryResult>.Value, ClassLiteral<object>.Value);
			return (ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
		}

		protected internal virtual PutVisionForPrescriberRequest putVisionRequest(PutVisionParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			PutVisionForPrescriberRequest putVisionForPrescriberRequest = new PutVisionForPrescriberRequest();
			putVisionForPrescriberRequest.setSecuredPutVisionForPrescriberRequest(createSecuredContentType(getSealedData(param)));
			putVisionForPrescriberRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			putVisionForPrescriberRequest.setIssueInstant(new DateTime());
			putVisionForPrescriberRequest.setId(getId());
			return putVisionForPrescriberRequest;
		}

		private PutVisionResult unsealPutVisionResponse(PutVisionForPrescriberResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<PutVisionResult>.Value, ClassLiteral<object>.Value);
			return (PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredPutVisionForPrescriberResponse().getSecuredContent(), getSymmKey());
		}

		protected internal virtual ListOpenRidsRequest getListOpenRids(ListOpenRidsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			ListOpenRidsRequest listOpenRidsRequest = new ListOpenRidsRequest();
			listOpenRidsRequest.setSecuredListOpenRidsRequest(createSecuredContentType(getSealedData(param)));
			listOpenRidsRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listOpenRidsRequest.setIssueInstant(new DateTime());
			listOpenRidsRequest.setId(getId());
			return listOpenRidsRequest;
		}

		private ListOpenRidsResult unsealListOpenRidsResponse(ListOpenRidsResponse response)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListOpenRidsResult>.Value, ClassLiteral<object>.Value);
			return (ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(), getSymmKey());
		}

		/// <summary>
		/// Both use cases are built here, after the base constructor has run, and getEtkHelper() is
		/// called at that point.
		/// </summary>
		public HospitalPrescriberIntegrationModuleV4Impl()
		{
			prescriberCreateBulkPrescriptionsUseCase = new PrescriberCreateBulkPrescriptionsUseCase(PropertyHandler.getInstance(), EncryptionUtils.getInstance(), keyCache);
			decryptListPrescriptionsUseCase = new MultiThreadedPrescriberListPrescriptionsUseCase(getEtkHelper(), KgssIdentifierType.NIHII_HOSPITAL);
		}

		/// <summary>
		/// Shorthand with no visi and an expiration three months ahead.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
		{
			return createPrescription(feedbackRequested, patientId, prescription, prescriptionType, null, getDefaultExpirationDate());
		}

		/// <summary>
		/// Loads the recipe, KGSS and system ETKs in advance and fetches a KGSS key for the patient
		/// unless keyCache already holds one, so repeated calls for the same patient fetch only
		/// once. Failures while initialising sealing or unsealing are only logged.
		/// </summary>
		public virtual void prepareCreatePrescription(string patientId)
		{
			ApplicationConfig.getInstance().assertValidSession();
			getEtkHelper().getRecipe_ETK();
			getEtkHelper().getKGSS_ETK();
			getEtkHelper().getSystemETK();
			if (!keyCache.containsKey(patientId))
			{
				keyCache.put(patientId, getNewKeyFromKgss(patientId));
			}
			try
			{
				EncryptionUtils.getInstance().initSealing();
				EncryptionUtils.getInstance().initUnsealing();
			}
			catch (Exception ex)
			{
				LOG.error("Failed to store the online properties to disk", ex);
			}
		}

		/// <summary>
		/// Fetches one prescription and returns it with its body decrypted and decompressed. The
		/// rid is validated before the session check. The body is decrypted with a KGSS key looked
		/// up by the result's encryption key id, requested with the first NIHII_HOSPITAL token for
		/// the current requestor id.
		/// </summary>
		public virtual GetPrescriptionForPrescriberResult getPrescription(string rid)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionForPrescriberResult>.Value, ClassLiteral<GetPrescriptionForPrescriberParam>.Value);
				GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new GetPrescriptionForPrescriberParam();
				getPrescriptionForPrescriberParam.setRid(rid);
				getPrescriptionForPrescriberParam.setSymmKey(getSymmKey().getEncoded());
				GetPrescriptionRequest getPrescriptionRequest = new GetPrescriptionRequest();
				getPrescriptionRequest.setSecuredGetPrescriptionRequest(createSecuredContentType(sealForRecipe(getPrescriptionForPrescriberParam, ClassLiteral<GetPrescriptionForPrescriberParam>.Value)));
				getPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				getPrescriptionRequest.setIssueInstant(new DateTime());
				getPrescriptionRequest.setId(getId());
				GetPrescriptionResponse getPrescriptionForPrescriberResponse = null;
				try
				{
					getPrescriptionForPrescriberResponse = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionForPrescriber(getPrescriptionRequest);
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				GetPrescriptionForPrescriberResult getPrescriptionForPrescriberResult = (GetPrescriptionForPrescriberResult)marshallerHelper.unsealWithSymmKey(getPrescriptionForPrescriberResponse.getSecuredGetPrescriptionResponse().getSecuredContent(), getSymmKey());
				checkStatus(getPrescriptionForPrescriberResult);
				// A result without a prescription body is returned as the server sent it, with no
				// KGSS call.
				if (getPrescriptionForPrescriberResult.getPrescription() != null)
				{
					KeyResult keyFromKgss = getKeyFromKgss(getPrescriptionForPrescriberResult.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, StandaloneRequestorProvider.getRequestorIdInformation()).get(0)).getEncoded());
					// Reverses createPrescription: decrypt first, then decompress.
					byte[] data = IOUtils.decompress(unsealPrescriptionForUnknown(keyFromKgss, getPrescriptionForPrescriberResult.getPrescription()));
					getPrescriptionForPrescriberResult.setPrescription(data);
				}
				return getPrescriptionForPrescriberResult;
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Revokes a prescription with a reason. Rid format and session are checked outside the try
		/// block, and a transport error is wrapped before it is passed to errorHandler.
		/// </summary>
		public virtual void revokePrescription(string rid, string reason)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, ClassLiteral<RevokePrescriptionParam>.Value);
				List recipe_ETK = getEtkHelper().getRecipe_ETK();
				RevokePrescriptionParam revokePrescriptionParam = new RevokePrescriptionParam();
				revokePrescriptionParam.setRid(rid);
				revokePrescriptionParam.setReason(reason);
				revokePrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				RevokePrescriptionRequest revokePrescriptionRequest = new RevokePrescriptionRequest();
				revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentType(sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(revokePrescriptionParam))));
				revokePrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				revokePrescriptionRequest.setIssueInstant(new DateTime());
				revokePrescriptionRequest.setId(getId());
				try
				{
					RevokePrescriptionResponse revokePrescriptionResponse = RecipePrescriberServiceV4Impl.getInstance().revokePrescription(revokePrescriptionRequest);
					MarshallerHelper marshallerHelper2 = new MarshallerHelper(ClassLiteral<RevokePrescriptionResult>.Value, ClassLiteral<object>.Value);
					RevokePrescriptionResult revokePrescriptionResult = (RevokePrescriptionResult)marshallerHelper2.unsealWithSymmKey(revokePrescriptionResponse.getSecuredRevokePrescriptionResponse().getSecuredContent(), getSymmKey());
					checkStatus(revokePrescriptionResult);
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
		}

		/// <summary>
		/// The three-argument form passes executorId as the hospital id, so the NIHII_HOSPITAL
		/// fallback looks up the executor's own id.
		/// </summary>
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
		{
			sendNotification(notificationText, patientId, executorId, executorId);
		}

		/// <summary>
		/// Sets whether feedback is allowed for a rid, using the same seal, send, unseal and
		/// checkStatus path as revokePrescription.
		/// </summary>
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, ClassLiteral<UpdateFeedbackFlagParam>.Value);
				List recipe_ETK = getEtkHelper().getRecipe_ETK();
				UpdateFeedbackFlagParam updateFeedbackFlagParam = new UpdateFeedbackFlagParam();
				updateFeedbackFlagParam.setAllowFeedback(feedbackAllowed);
				updateFeedbackFlagParam.setRid(rid);
				updateFeedbackFlagParam.setSymmKey(getSymmKey().getEncoded());
				PutFeedbackFlagRequest putFeedbackFlagRequest = new PutFeedbackFlagRequest();
				putFeedbackFlagRequest.setSecuredPutFeedbackFlagRequest(createSecuredContentType(sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam))));
				putFeedbackFlagRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				putFeedbackFlagRequest.setIssueInstant(new DateTime());
				putFeedbackFlagRequest.setId(getId());
				try
				{
					PutFeedbackFlagResponse putFeedbackFlagResponse = RecipePrescriberServiceV4Impl.getInstance().putFeedbackFlag(putFeedbackFlagRequest);
					MarshallerHelper marshallerHelper2 = new MarshallerHelper(ClassLiteral<UpdateFeedbackFlagResult>.Value, ClassLiteral<UpdateFeedbackFlagResult>.Value);
					UpdateFeedbackFlagResult updateFeedbackFlagResult = (UpdateFeedbackFlagResult)marshallerHelper2.unsealWithSymmKey(putFeedbackFlagResponse.getSecuredPutFeedbackFlagResponse().getSecuredContent(), getSymmKey());
					checkStatus(updateFeedbackFlagResult);
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
		}

		/// <summary>
		/// Lists feedbacks filtered by readFlag. Each service item in the returned list is replaced
		/// by a domain ListFeedbackItem whose content has been unsealed and decompressed.
		/// </summary>
		public virtual List listFeedback(bool readFlag)
		{
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListFeedbacksResult>.Value, ClassLiteral<ListFeedbacksParam>.Value);
				List recipe_ETK = getEtkHelper().getRecipe_ETK();
				ListFeedbacksParam listFeedbacksParam = new ListFeedbacksParam();
				listFeedbacksParam.setReadFlag(readFlag);
				listFeedbacksParam.setSymmKey(getSymmKey().getEncoded());
				ListFeedbacksRequest listFeedbacksRequest = new ListFeedbacksRequest();
				listFeedbacksRequest.setSecuredListFeedbacksRequest(createSecuredContentType(sealRequest((EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(listFeedbacksParam))));
				listFeedbacksRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				listFeedbacksRequest.setIssueInstant(new DateTime());
				listFeedbacksRequest.setId(getId());
				ListFeedbacksResponse listFeedbacksResponse = null;
				try
				{
					listFeedbacksResponse = RecipePrescriberServiceV4Impl.getInstance().listFeedbacks(listFeedbacksRequest);
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				ListFeedbacksResult listFeedbacksResult = (ListFeedbacksResult)marshallerHelper.unsealWithSymmKey(listFeedbacksResponse.getSecuredListFeedbacksResponse().getSecuredContent(), getSymmKey());
				checkStatus(listFeedbacksResult);
				List list = listFeedbacksResult.getFeedbacks();
				for (int i = 0; i < list.size(); i++)
				{
					be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)list.get(i));
					byte[] array = listFeedbackItem.getContent();
					// A failure on one item is stored on that item as its linked exception, so the
					// other items are still returned.
					try
					{
						array = unsealFeedback(array);
						// Content that is null after unsealing stays null instead of being
						// decompressed.
						array = ((array != null) ? IOUtils.decompress(array) : array);
						listFeedbackItem.setContent(array);
					}
					catch (Exception ex)
					{
						listFeedbackItem.setLinkedException(ex);
					}
					// The server's list is changed in place, so afterwards it holds domain items
					// instead of the service items it arrived with.
					list.set(i, listFeedbackItem);
				}
				return list;
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Fetches validation properties and schema archives once. After the first call, whether it
		/// succeeded or not, OnlineProperties is marked loaded, and later calls return null without
		/// contacting the server. A blank server version, or one that differs from the stored
		/// version, clears the disk cache. A differing non-blank version is then rebuilt from the
		/// response; in every other case the disk cache is loaded.
		/// </summary>
		public virtual ValidationPropertiesResult getData(ValidationPropertiesParam param)
		{
			ApplicationConfig.getInstance().assertValidSession();
			if (!OnlineProperties.isLoaded())
			{
				try
				{
					try
					{
						GetValidationPropertiesRequest validationProperties = getValidationProperties(param);
						GetValidationPropertiesResponse validationProperties2 = RecipePrescriberServiceV4Impl.getInstance().getValidationProperties(validationProperties);
						ValidationPropertiesResult validationPropertiesResult = unsealValidationPropertiesResponse(validationProperties2);
						checkStatus(validationPropertiesResult);
						OnlineProperties instance = OnlinePropertiesHolder.getInstance();
						ValidationPropertiesResult.Properties properties = validationPropertiesResult.getProperties();
						// The stored version comes from the version file or from the configured
						// default.
						string text = readPropertiesVersionFromDisk();
						// A null or empty server version clears the cache. The later blank check
						// then sends control to readFromDisk, which finds no file unless the
						// delete failed.
						if (validationPropertiesResult.getServerPropertiesVersion() == null || (validationPropertiesResult.getServerPropertiesVersion() != null && validationPropertiesResult.getServerPropertiesVersion() == ""))
						{
							deleteOnlineProperties();
						}
						else
						{
							// Only a different, non-null server version clears the cache; an equal
							// version keeps the files for readFromDisk.
							if (validationPropertiesResult.getServerPropertiesVersion() != null && text != null && validationPropertiesResult.getServerPropertiesVersion() != text)
							{
								deleteOnlineProperties();
							}
						}
						// C# string != compares values. With stored version 3 and server version 4
						// everything is rebuilt; with 4 and 4 the properties are just reloaded
						// from disk.
						if (StringUtils.isNotBlank(validationPropertiesResult.getServerPropertiesVersion()) && validationPropertiesResult.getServerPropertiesVersion() != text)
						{
							HashMap finalMap = new HashMap();
							if (properties != null && CollectionUtils.isNotEmpty(properties.getEntries()))
							{
								Iterator iterator = properties.getEntries().iterator();
								while (iterator.hasNext())
								{
									ValidationPropertiesResult.Properties.Entry entry = (ValidationPropertiesResult.Properties.Entry)iterator.next();
									finalMap.put(entry.getKey(), entry.getValue());
								}
								// setProperties is called only when the server sent property
								// entries.
								instance.setProperties(finalMap);
							}
							if (validationPropertiesResult.getXsdValidationFiles() != null && CollectionUtils.isNotEmpty(validationPropertiesResult.getXsdValidationFiles().getEntries()))
							{
								ValidationPropertiesResult.XsdValidationFiles xsdValidationValue = validationPropertiesResult.getXsdValidationFiles();
								HashMap finalMap2 = new HashMap();
								Iterator xsdIterator = xsdValidationValue.getEntries().iterator();
								while (xsdIterator.hasNext())
								{
									ValidationPropertiesResult.XsdValidationFiles.Entry entry = (ValidationPropertiesResult.XsdValidationFiles.Entry)xsdIterator.next();
									finalMap2.put(entry.getKey(), entry.getValue());
								}
								instance.setXsdValidationFiles(finalMap2);
								// Schemas are marked as present before they are unzipped.
								OnlinePropertiesHolder.setXsdSet(true);
								storeXsdsOnDisk(finalMap2);
								// Adds one property per archive that points at its unzipped
								// schema: key a.b:c.xsd gives property a_b with the value xsd
								// path/a.b/c.xsd. A key without a colon makes index 1 fail, which
								// sends control to readFromDisk.
								Iterator serverIterator = xsdValidationValue.getEntries().iterator();
								while (serverIterator.hasNext())
								{
									ValidationPropertiesResult.XsdValidationFiles.Entry serverEntry = (ValidationPropertiesResult.XsdValidationFiles.Entry)serverIterator.next();
									finalMap.put(serverEntry.getKey().Split(':')[0].Replace(".", "_"), getPropertyHandler().getProperty("online.xsd.path") + File.separator + serverEntry.getKey().Split(':')[0] + File.separator + serverEntry.getKey().Split(':')[1]);
								}
							}
							// The version is written before the properties file, so the next call
							// with the same server version reads both from disk.
							storePropertiesVersionToDisk(validationPropertiesResult.getServerPropertiesVersion());
							storePropertiesOnDisk(finalMap);
							OnlinePropertiesHolder.reloadProperties();
						}
						else
						{
							readFromDisk();
						}
						return validationPropertiesResult;
					}
					catch (Exception)
					{
						// Any failure on the online path falls back to the disk cache and then to
						// the final return null.
						readFromDisk();
					}
				}
				catch (Exception ex)
				{
					Exceptionutils.errorHandler(ex);
				}
				finally
				{
					// Set in finally, so a failed attempt is not retried.
					OnlineProperties.setLoaded(true);
				}
			}
			return null;
		}

		/// <summary>
		/// Looks up a prescription's status: rid format first, then the session. Transport errors
		/// are wrapped with the executor label before they reach errorHandler.
		/// </summary>
		public virtual GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
		{
			RidValidator.validateRid(param.getRid());
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				GetPrescriptionStatusRequest getPrescriptionStatus = getGetPrescriptionStatus(param);
				try
				{
					GetPrescriptionStatusResponse prescriptionStatus = RecipePrescriberServiceV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatus);
					GetPrescriptionStatusResult getPrescriptionStatusResult = unsealGetPrescriptionStatusResponse(prescriptionStatus);
					checkStatus(getPrescriptionStatusResult);
					return getPrescriptionStatusResult;
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Lists the rid history for a patient; the patient id is checked after the session.
		/// </summary>
		public virtual ListRidsHistoryResult getData(ListRidsHistoryParam param)
		{
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				ListRidsHistoryRequest listPrescriptionHistoryRequest = getListPrescriptionHistoryRequest(param);
				try
				{
					ListRidsHistoryResponse listPrescriptionHistory = RecipePrescriberServiceV4Impl.getInstance().listRidsHistory(listPrescriptionHistoryRequest);
					ListRidsHistoryResult listRidsHistoryResult = unsealListPrescriptionHistoryResponse(listPrescriptionHistory);
					checkStatus(listRidsHistoryResult);
					return listRidsHistoryResult;
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Changes a prescription's vision setting; rid and visi are validated before the session
		/// check.
		/// </summary>
		public virtual PutVisionResult putData(PutVisionParam param)
		{
			RidValidator.validateRid(param.getRid());
			ValidationUtils.validateVisi(param.getVision(), false);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				PutVisionForPrescriberRequest putVisionForPrescriberRequest = putVisionRequest(param);
				try
				{
					PutVisionForPrescriberResponse putVisionForPrescriberResponse = RecipePrescriberServiceV4Impl.getInstance().putVisionForPrescriber(putVisionForPrescriberRequest);
					PutVisionResult putVisionResult = unsealPutVisionResponse(putVisionForPrescriberResponse);
					checkStatus(putVisionResult);
					return putVisionResult;
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Lists open rids for a patient, following the same request, unseal and checkStatus path
		/// as the other getData overloads.
		/// </summary>
		public virtual ListOpenRidsResult getData(ListOpenRidsParam param)
		{
			ApplicationConfig.getInstance().assertValidSession();
			ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				ListOpenRidsRequest listOpenRids = getListOpenRids(param);
				try
				{
					ListOpenRidsResponse listOpenRids2 = RecipePrescriberServiceV4Impl.getInstance().listOpenRids(listOpenRids);
					ListOpenRidsResult listOpenRidsResult = unsealListOpenRidsResponse(listOpenRids2);
					checkStatus(listOpenRidsResult);
					return listOpenRidsResult;
				}
				catch (WebServiceException webServiceException)
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (Exception ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return null;
		}

		/// <summary>
		/// Creates many prescriptions through the bulk use case, passing this module to it. DTO
		/// validation runs outside the try block, so its errors reach the caller. Only
		/// TechnicalConnectorException is routed to errorHandler, and an empty list is returned if
		/// that handler returns.
		/// </summary>
		public virtual List createPrescriptions(List dtos)
		{
			ApplicationConfig.getInstance().assertValidSession();
			validateCreatePrescriptionDTOs(dtos);
			try
			{
				return prescriberCreateBulkPrescriptionsUseCase.execute(dtos, this);
			}
			catch (TechnicalConnectorException ex)
			{
				Exceptionutils.errorHandler(ex);
			}
			return Collections.emptyList();
		}

		/// <summary>
		/// Takes the encrypted partial result from the base implementation and returns what the
		/// decrypt use case makes of it.
		/// </summary>
		public override ListPrescriptions.PartialResult list(ListPrescriptions request)
		{
			ListPrescriptions.PartialResult result = base.list(request);
			return decryptListPrescriptionsUseCase.execute(result);
		}

		/// <summary>
		/// Explicit implementation that forwards to the interface's default get method, with this
		/// module as the command.
		/// </summary>
		be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.@get(be.recipe.api.prescriber.GetPrescription request) => be.recipe.api.prescriber.GetPrescription.Command.__DefaultMethods.@get(this, request);
	}
}
