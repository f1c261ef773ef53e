using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text;
using System.Dynamic;
using IKVM.Runtime;
using Microsoft.Win32;
namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// This instance is handed to the bulk use case in createPrescriptions and to the
	/// GetPrescription default implementation at the end of the class, so those callers reach the
	/// module through the interfaces listed here.
	/// </summary>
	public class PrescriberIntegrationModuleDevV4Impl : AbstractPrescriberIntegrationModule, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.ListPrescriptions.Command, PrescriberIntegrationModuleV4, PrescriberIntegrationModuleDevV4
	{
		#region Fields
		/// <summary>
		/// One logger shared by every instance; it records the disk-cache, unzip and sealing-setup
		/// failures that are logged here instead of thrown.
		/// </summary>
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger((global::java.lang.Class)ClassLiteral<PrescriberIntegrationModuleDevV4Impl>.Value);

		/// <summary>
		/// Bulk prescription use case built in the constructor; createPrescriptions hands it the
		/// whole DTO list together with this module.
		/// </summary>
		private be.business.connector.recipe.utils.prescribercreatebulkprescriptions.PrescriberCreateBulkPrescriptionsUseCase encryptionUtils;
		#endregion

		/// <summary>
		/// A null argument counts as blank in the overload below, so this yields the current date
		/// plus three months as yyyy-MM-dd.
		/// </summary>
		private string getDefaultExpirationDate()
		{
			return getDefaultExpirationDate((string)null);
		}

		/// <summary>
		/// Same as the full overload with no other-prescriber vision; a blank expiration date is
		/// still defaulted there.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
		{
			// The bool is turned into 0 or 1 and read back with num != 0, so the callee receives
			// the caller's value unchanged.
			int num = (feedbackRequested ? 1 : 0);
			return createPrescription(num != 0, patientId, prescription, prescriptionType, visi, (be.recipe.api.prescriber.VisionOtherPrescribers)null, expirationDate);
		}

		/// <summary>
		/// Validates, compresses, encrypts, seals, sends, unseals and checks the reply, then
		/// returns the rid read from the server's result.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
		{
			int num = (feedbackRequested ? 1 : 0);
			// The session, patient id and visi checks run before the try block, so their
			// exceptions reach the caller directly rather than through errorHandler.
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			be.business.connector.projects.common.utils.ValidationUtils.validateVisi(visi, false);
			try
			{
				be.business.connector.core.utils.PropertyHandler instance = be.business.connector.core.utils.PropertyHandler.getInstance();
				// The expiration date is validated as given; a blank value is replaced only later,
				// at setExpirationDate, so if the validator rejects blank input the three-month
				// default is never reached.
				be.business.connector.projects.common.utils.ValidationUtils.validateExpirationDate(expirationDate);
				// validateKmehr sees the raw prescription bytes, before any compression or
				// encryption.
				validateKmehr(prescription, prescriptionType, expirationDate);
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<global::be.recipe.services.prescriber.CreatePrescriptionResult>.Value, (global::java.lang.Class)ClassLiteral<global::be.recipe.services.prescriber.CreatePrescriptionParam>.Value);
				// Only the first Recipe ETK seals the request; an empty list would make get(0)
				// throw, and that exception falls into the general catch.
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				// Compression comes before encryption, so getPrescription has to unseal before it
				// decompresses; array is reused to hold the encrypted bytes that go into the
				// param.
				byte[] array = be.business.connector.core.utils.IOUtils.compress(prescription);
				// The content is encrypted for this patient id and prescription type. The key
				// reference from encrypted.key() is sent twice: inside the sealed param and as
				// KeyId on the outer message.
				be.recipe.api.PrescriptionContent.Encrypted encrypted = prescriptionContentFactory.create(array).encrypt(be.recipe.api.patient.Patient.ID.patientID(patientId), be.recipe.api.Prescription.Type.prescriptionType(prescriptionType));
				array = encrypted.bytes();
				be.recipe.services.prescriber.CreatePrescriptionParam createPrescriptionParam = new be.recipe.services.prescriber.CreatePrescriptionParam();
				createPrescriptionParam.setPrescription(array);
				createPrescriptionParam.setPrescriptionType(prescriptionType);
				createPrescriptionParam.setFeedbackRequested(num != 0);
				createPrescriptionParam.setKeyId(((be.recipe.api.text.ExtendableString)encrypted.key()).toString());
				// The encoded symmetric key travels inside the sealed param, and the reply is
				// later unsealed with the getSymmKey value, so both calls must see the same key.
				createPrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				createPrescriptionParam.setPatientId(patientId);
				// A blank expiration becomes today plus three months here; a non-blank value
				// passes through exactly as it was validated above.
				createPrescriptionParam.setExpirationDate(getDefaultExpirationDate(expirationDate));
				createPrescriptionParam.setVision(visi);
				createPrescriptionParam.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
				be.recipe.services.prescriber.CreatePrescription createPrescription = new be.recipe.services.prescriber.CreatePrescription();
				createPrescription.setCreatePrescriptionParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(createPrescriptionParam)));
				createPrescription.setKeyId(((be.recipe.api.text.ExtendableString)encrypted.key()).toString());
				createPrescription.setPrescriptionType(prescriptionType);
				// DocumentId is built by generateRid from the prescription type; the rid returned
				// to the caller is read separately from the unsealed result.
				createPrescription.setDocumentId(generateRid(prescriptionType));
				createPrescription.setPrescriptionVersion(be.business.connector.core.utils.PropertyHandler.getInstance().getProperty("prescription.version"));
				// The reference source version is read from the original KMEHR bytes, not from the
				// compressed or encrypted copies.
				createPrescription.setReferenceSourceVersion(be.business.connector.common.module.AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(prescription));
				createPrescription.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				// Every request gets a fresh random UUID as Mguid, so repeated calls carry
				// different values.
				createPrescription.setMguid(global::java.util.UUID.randomUUID().toString());
				// The session is fetched again and asserted just before its SAML assertion is
				// attached, in addition to the ApplicationConfig check at the top.
				global::be.draratro.technicalconnector.session.SessionItem session = global::be.draratro.technicalconnector.session.Session.getInstance().getSession();
				be.business.connector.core.utils.SessionValidator.assertValidSession(session);
				createPrescription.setSecurityToken(session.getSAMLToken().getAssertion());
				be.recipe.services.prescriber.CreatePrescriptionResponse createPrescriptionResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().createPrescription(createPrescription);
				// The first class given to marshallerHelper, CreatePrescriptionResult, is the type
				// the sealed reply is unsealed into.
				be.recipe.services.prescriber.CreatePrescriptionResult createPrescriptionResult = (be.recipe.services.prescriber.CreatePrescriptionResult)marshallerHelper.unsealWithSymmKey(createPrescriptionResponse.getCreatePrescriptionResultSealed(), getSymmKey());
				// If checkStatus throws, its exception goes to the matching catch below, so only a
				// status it accepts yields a rid.
				checkStatus(createPrescriptionResult);
				return createPrescriptionResult.getRid();
			}
			catch (be.business.connector.core.exceptions.IntegrationModuleValidationException)
			{
				// Validation failures from validateExpirationDate or validateKmehr are rethrown as
				// they are, bypassing errorHandler.
				throw;
			}
			catch (global::System.Exception obj)
			{
				// MapException converts the caught exception to its mapped type before
				// errorHandler sees it; null is returned only when errorHandler itself returns.
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Returns expirationDate unless StringUtils.isBlank finds it null, empty or whitespace
		/// only; in that case the default is the current date plus three months.
		/// </summary>
		private string getDefaultExpirationDate(string expirationDate)
		{
			if (global::org.apache.commons.lang.StringUtils.isBlank(expirationDate))
			{
				global::java.util.Calendar instance = global::java.util.Calendar.getInstance();
				// Calendar.add clamps the day to the target month, so adding three months to the
				// 31st, when the target month has 30 days, gives the 30th.
				instance.add(global::java.util.Calendar.MONTH, 3);
				string pattern = "yyyy-MM-dd";
				// The formatter is built per call, and the date uses the default time zone and
				// locale taken by Calendar.getInstance.
				global::java.text.SimpleDateFormat simpleDateFormat = new global::java.text.SimpleDateFormat("yyyy-MM-dd");
				return ((global::java.text.DateFormat)simpleDateFormat).format(instance.getTime());
			}
			return expirationDate;
		}

		/// <summary>
		/// Builds "BE" + prescriptionType + "JNT" + five random letters, then uppercases the
		/// letters.
		/// </summary>
		private string generateRid(string prescriptionType)
		{
			// RandomStringUtils.random(5, true, false) picks letters only, no digits, in mixed
			// case until toUpperCase.
			string text = new global::java.lang.StringBuilder().append("BE").append(prescriptionType).append("JNT")
				.append(global::java.lang.String.instancehelper_toUpperCase(global::org.apache.commons.lang.RandomStringUtils.random(5, true, false)))
				.toString();
			// I, O and U are swapped for J, A and V across the whole string, prescription type
			// included. Example: type P0 with random letters kioua gives BEP0JNTKIOUA, then
			// BEP0JNTKJOUA, BEP0JNTKJAUA and finally BEP0JNTKJAVA.
			text = global::java.lang.String.instancehelper_replace(global::java.lang.String.instancehelper_replace(global::java.lang.String.instancehelper_replace(text, 'I', 'J'), 'O', 'A'), 'U', 'V');
			// The generated text is passed as the fallback argument of the "rid" property lookup,
			// so a value configured under "rid" takes its place.
			return be.business.connector.core.utils.PropertyHandler.getInstance().getProperty("rid", text);
		}

		/// <summary>
		/// Sends the compressed notification once for each encryption token found for the executor
		/// or hospital, with each copy sealed for its own token.
		/// </summary>
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
		{
			// These checks run outside the try, so they throw straight to the caller.
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// assertValidNotification checks the raw, uncompressed notification bytes.
				getKmehrHelper().assertValidNotification(notificationText);
				be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
				// This helper only marshals SendNotificationParam; replies are unsealed by
				// marshallerHelper2, which is built inside the loop.
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<object>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationParam>.Value);
				// The Recipe ETK seals every outer request, separately from the recipient tokens
				// collected below.
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				// The ETK lookup falls back in order: pharmacy NIHII for executorId, then plain
				// NIHII for executorId, then hospital NIHII for hospitalId. The first lookup that
				// does not throw decides the recipients.
				try
				{
					((global::java.util.List)arrayList).addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY, executorId));
				}
				catch (global::System.Exception obj)
				{
					global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					// A null mapping means the throwable is not a java.lang.Exception, for example
					// an Error, and it is rethrown unchanged; the same check repeats at each
					// fallback level.
					if (ex == null)
					{
						throw;
					}
					try
					{
						((global::java.util.List)arrayList).addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII, executorId));
					}
					catch (global::System.Exception obj2)
					{
						global::java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (ex2 == null)
						{
							throw;
						}
						try
						{
							((global::java.util.List)arrayList).addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_HOSPITAL, hospitalId));
						}
						catch (global::System.Exception obj3)
						{
							global::java.lang.Exception ex3 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj3, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
							if (ex3 == null)
							{
								throw;
							}
							// When all three lookups fail, errorHandler gets the second failure,
							// with the first and third messages joined as its text. If the handler
							// returns, arrayList stays empty and the loop below sends nothing.
							be.business.connector.core.utils.Exceptionutils.errorHandler(ex2, new global::java.lang.StringBuilder().append(ex.getMessage()).append(ex3.getMessage()).toString());
						}
					}
				}
				// Compression happens once, outside the loop, so every recipient receives a seal
				// of the same compressed bytes.
				byte[] array = be.business.connector.core.utils.IOUtils.compress(notificationText);
				for (int i = 0; i < ((global::java.util.List)arrayList).size(); i++)
				{
					be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)((global::java.util.List)arrayList).get(i);
					// sealNotification encrypts for the recipient's token, while sealRequest below
					// encrypts the param for the Recipe ETK; the two layers use different tokens.
					byte[] content = sealNotification(encryptionToken, array);
					be.recipe.services.prescriber.SendNotificationParam sendNotificationParam = new be.recipe.services.prescriber.SendNotificationParam();
					sendNotificationParam.setContent(content);
					sendNotificationParam.setExecutorId(executorId);
					sendNotificationParam.setPatientId(patientId);
					sendNotificationParam.setSymmKey(getSymmKey().getEncoded());
					be.recipe.services.prescriber.SendNotification sendNotification = new be.recipe.services.prescriber.SendNotification();
					sendNotification.setSendNotificationParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(sendNotificationParam)));
					sendNotification.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
					sendNotification.setMguid(global::java.util.UUID.randomUUID().toString());
					try
					{
						// A failure here or in checkStatus goes to the outer catch, so tokens
						// after the failing one receive no notification.
						be.recipe.services.prescriber.SendNotificationResponse sendNotificationResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().sendNotification(sendNotification);
						be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value);
						be.recipe.services.prescriber.SendNotificationResult sendNotificationResult = (be.recipe.services.prescriber.SendNotificationResult)marshallerHelper2.unsealWithSymmKey(sendNotificationResponse.getSendNotificationResultSealed(), getSymmKey());
						checkStatus(sendNotificationResult);
					}
					catch (global::javax.xml.ws.WebServiceException webServiceException)
					{
						// Connection failures become IntegrationModuleException with the
						// prescriber label, which the outer catch then hands to errorHandler like
						// any other error.
						throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
					}
				}
			}
			catch (global::System.Exception obj4)
			{
				global::System.Exception ex4 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj4, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex4);
			}
		}

		/// <summary>
		/// Stores the encoded symmetric key in the caller's param, seals the param with
		/// getSealedData, and adds the program id and a fresh Mguid. The caller's param object is
		/// changed as a side effect.
		/// </summary>
		protected internal virtual be.recipe.services.prescriber.ValidationProperties getValidationProperties(be.recipe.services.prescriber.ValidationPropertiesParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ValidationProperties validationProperties = new be.recipe.services.prescriber.ValidationProperties();
			validationProperties.setValidationPropertiesParamSealed(getSealedData(param));
			validationProperties.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			validationProperties.setMguid(global::java.util.UUID.randomUUID().toString());
			return validationProperties;
		}

		/// <summary>
		/// Unseals with the same getSymmKey value whose encoding getValidationProperties placed in
		/// the request.
		/// </summary>
		private be.recipe.services.prescriber.ValidationPropertiesResult unsealValidationPropertiesResponse(be.recipe.services.prescriber.ValidationPropertiesResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ValidationPropertiesResult>.Value, (global::java.lang.Class)ClassLiteral<global::javax.xml.validation.Schema>.Value);
			return (be.recipe.services.prescriber.ValidationPropertiesResult)marshallerHelper.unsealWithSymmKey(response.getValidationPropertiesResultSealed(), getSymmKey());
		}

		/// <summary>
		/// Returns the first line of online.properties.version.txt under
		/// "online.properties.version.path", falling back to the "online.properties.version"
		/// property when the file is absent or empty.
		/// </summary>
		private string readPropertiesVersionFromDisk()
		{
			try
			{
				string property = getPropertyHandler().getProperty("online.properties.version.path");
				global::java.io.File file = new global::java.io.File(property + "/online.properties.version.txt");
				if (!file.exists())
				{
					return getPropertyHandler().getProperty("online.properties.version");
				}
				global::java.io.BufferedReader bufferedReader = new global::java.io.BufferedReader(new global::java.io.FileReader(file));
				try
				{
					// Only the first line counts. readLine returns null for an empty file, which
					// also triggers the fallback, while a blank first line is returned as an empty
					// string.
					string text = bufferedReader.readLine();
					if (text == null)
					{
						return getPropertyHandler().getProperty("online.properties.version");
					}
					return text;
				}
				finally
				{
					// The reader is closed in finally, including on the early return for a null
					// line.
					bufferedReader.close();
				}
			}
			catch (global::System.Exception obj)
			{
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				// Any Exception here becomes IntegrationModuleException with the executor label;
				// getData's inner catch then falls back to readFromDisk.
				throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
			}
		}

		/// <summary>
		/// Removes the whole directory named by "online.properties.file", not a single file, and
		/// recreates it empty. A failure is only logged, so the old cache may stay on disk.
		/// </summary>
		private void deleteOnlineProperties()
		{
			string property = getPropertyHandler().getProperty("online.properties.file");
			try
			{
				global::org.apache.commons.io.FileUtils.deleteDirectory(new global::java.io.File(property));
				// The directory is recreated so that storePropertiesOnDisk can later open
				// online.properties.txt inside it.
				new global::java.io.File(property).mkdirs();
			}
			catch (global::java.io.IOException ex)
			{
				LOG.error("Failed to delete online properties from local cache", ex);
			}
		}

		/// <summary>
		/// Unzips each XSD archive into a folder under "online.xsd.path", named by the key's text
		/// before the first ':'; a key without ':' uses the whole key.
		/// </summary>
		private void storeXsdsOnDisk(global::java.util.Map xsdValidationFile)
		{
			// The check is on the map's values: a map with no values does nothing.
			if (global::org.apache.commons.collections.CollectionUtils.isNotEmpty(xsdValidationFile.values()))
			{
				global::java.util.Iterator iterator = xsdValidationFile.keySet().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					try
					{
						string xsdPath = getPropertyHandler().getProperty("online.xsd.path");
						string targetFolder = xsdPath + global::java.io.File.separator + global::java.lang.String.instancehelper_split(text, ":")[0];
						// The canonical target must lie strictly inside the canonical xsd
						// directory, compared with a trailing separator. Example: key abc:x.xsd
						// gives the folder abc and is kept. A folder part of .. resolves to the
						// parent and is skipped, and an empty folder part resolves to the xsd
						// directory itself, which lacks the trailing separator, so it is skipped
						// too.
						if (!new global::java.io.File(targetFolder).getCanonicalPath().StartsWith(new global::java.io.File(xsdPath).getCanonicalPath() + global::java.io.File.separator, global::System.StringComparison.Ordinal))
						{
							LOG.error("Skipping xsd folder outside of the xsd directory: " + text);
							continue;
						}
						unzip((byte[])xsdValidationFile.get(text), targetFolder);
					}
					catch (global::System.Exception obj)
					{
						global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (ex == null)
						{
							throw;
						}
						// A failure for one archive is logged, and the loop moves on to the next
						// key.
						LOG.error("Failed to store the online xsds to disk", ex);
					}
				}
			}
		}

		/// <summary>
		/// Overwrites the version file with the server version; any IOException becomes
		/// IntegrationModuleException with the executor label.
		/// </summary>
		protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
		{
			try
			{
				string property = getPropertyHandler().getProperty("online.properties.version.path");
				// This two-argument writeStringToFile uses the platform default encoding and
				// creates missing parent directories.
				global::org.apache.commons.io.FileUtils.writeStringToFile(new global::java.io.File(property + "/online.properties.version.txt"), serverPropertiesVersion);
			}
			catch (global::java.io.IOException ex)
			{
				throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
			}
		}

		/// <summary>
		/// Writes the map as a java.util.Properties file named online.properties.txt in the
		/// "online.properties.file" directory; a map with no values writes nothing and leaves any
		/// existing file in place.
		/// </summary>
		private void storePropertiesOnDisk(global::java.util.Map map)
		{
			if (global::org.apache.commons.collections.CollectionUtils.isNotEmpty(map.values()))
			{
				try
				{
					global::java.util.Properties properties = new global::java.util.Properties();
					global::java.util.Iterator iterator = map.keySet().iterator();
					while (iterator.hasNext())
					{
						string text = (string)iterator.next();
						properties.put(text, map.get(text));
					}
					// Properties.store escapes keys and values and adds a timestamp comment line;
					// the null argument adds no other comment.
					properties.store(new global::java.io.FileOutputStream(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt"), null);
				}
				catch (global::java.io.IOException ex)
				{
					LOG.error("Failed to store the online properties to disk", ex);
				}
			}
		}

		/// <summary>
		/// Loads online.properties.txt back into the OnlinePropertiesHolder instance and reloads
		/// it. Without the file nothing changes, and any Exception is logged at info level.
		/// </summary>
		private void readFromDisk()
		{
			try
			{
				global::java.util.Properties properties = new global::java.util.Properties();
				global::java.io.File file = new global::java.io.File(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
				if (file != null && file.exists())
				{
					properties.load(new global::java.io.FileInputStream(file));
					be.business.connector.core.utils.OnlineProperties onlineProperties = be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
					global::java.util.HashMap hashMap = new global::java.util.HashMap();
					global::java.util.Enumeration enumeration = properties.keys();
					while (enumeration.hasMoreElements())
					{
						string text = (string)enumeration.nextElement();
						// Keys are copied one by one into a HashMap of strings, the same form
						// getData passes to setProperties.
						hashMap.put(text, properties.getProperty(text));
					}
					onlineProperties.setProperties(hashMap);
					be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
				}
			}
			catch (global::System.Exception obj)
			{
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				LOG.info("Failed to read online properties from disk, using default properties as default.", ex);
			}
		}

		/// <summary>
		/// Extracts every entry of the zip bytes under destDir, creating that folder and each
		/// entry's parent folders. An entry whose canonical path falls outside destDir stops
		/// extraction with an IOException, which is only logged, so entries already written stay on
		/// disk.
		/// </summary>
		private static void unzip(byte[] compressedData, string destDir)
		{
			global::java.io.File file = new global::java.io.File(destDir);
			if (!file.exists())
			{
				file.mkdirs();
			}
			// 1024-byte copy buffer; the inner loop ends when read returns -1 at the end of the
			// current entry.
			byte[] array = new byte[1024];
			try
			{
				// The trailing separator keeps a sibling folder such as destDir-other from passing
				// the prefix test.
				string canonicalDestDir = file.getCanonicalPath() + global::java.io.File.separator;
				global::java.io.ByteArrayInputStream byteArrayInputStream = new global::java.io.ByteArrayInputStream(compressedData);
				global::java.util.zip.ZipInputStream zipInputStream = new global::java.util.zip.ZipInputStream(byteArrayInputStream);
				for (global::java.util.zip.ZipEntry zipEntry = zipInputStream.getNextEntry(); zipEntry != null; zipEntry = zipInputStream.getNextEntry())
				{
					string name = zipEntry.getName();
					global::java.io.File file2 = new global::java.io.File(destDir + global::java.io.File.separator + name);
					if (!global::java.lang.String.instancehelper_startsWith(file2.getCanonicalPath(), canonicalDestDir))
					{
						throw new global::java.io.IOException("Zip entry is outside of the target directory: " + name);
					}
					LOG.debug("Unzipping to " + file2.getAbsolutePath());
					// Parent folders are created for each entry, so nested paths inside the zip
					// extract into matching subfolders.
					new global::java.io.File(file2.getParent()).mkdirs();
					global::java.io.FileOutputStream fileOutputStream = new global::java.io.FileOutputStream(file2);
					for (int num = zipInputStream.read(array); num > 0; num = zipInputStream.read(array))
					{
						fileOutputStream.write(array, 0, num);
					}
					fileOutputStream.close();
					zipInputStream.closeEntry();
				}
				zipInputStream.closeEntry();
				zipInputStream.close();
				byteArrayInputStream.close();
			}
			catch (global::java.io.IOException ex)
			{
				LOG.error("Error while unzipping the xsd files from the server: ", ex);
			}
		}

		/// <summary>
		/// Builds the sealed status request with the same steps as getValidationProperties; the
		/// caller's param gains the encoded symmetric key.
		/// </summary>
		protected internal virtual be.recipe.services.prescriber.GetPrescriptionStatus getGetPrescriptionStatus(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.GetPrescriptionStatus getPrescriptionStatus = new be.recipe.services.prescriber.GetPrescriptionStatus();
			getPrescriptionStatus.setGetPrescriptionStatusParamSealed(getSealedData(param));
			getPrescriptionStatus.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			getPrescriptionStatus.setMguid(global::java.util.UUID.randomUUID().toString());
			return getPrescriptionStatus;
		}

		/// <summary>
		/// Unseals the status reply with getSymmKey, the key whose encoding
		/// getGetPrescriptionStatus put into the param.
		/// </summary>
		private be.recipe.services.prescriber.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.recipe.services.prescriber.GetPrescriptionStatusResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionStatusResult>.Value, (global::java.lang.Class)ClassLiteral<object>.Value);
			return (be.recipe.services.prescriber.GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), getSymmKey());
		}

		/// <summary>
		/// Builds the sealed rid-history request; setting the symmetric key on the param first is
		/// what lets the reply be unsealed.
		/// </summary>
		private be.recipe.services.prescriber.ListRidsHistory getListPrescriptionHistoryRequest(be.recipe.services.prescriber.ListRidsHistoryParam listRidHistoryParam)
		{
			listRidHistoryParam.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ListRidsHistory listRidsHistory = new be.recipe.services.prescriber.ListRidsHistory();
			listRidsHistory.setListRidsHistoryParamSealed(getSealedData(listRidHistoryParam));
			listRidsHistory.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listRidsHistory.setMguid(global::java.util.UUID.randomUUID().toString());
			return listRidsHistory;
		}

		/// <summary>
		/// Unseals the rid-history reply into ListRidsHistoryResult with the current symmetric key.
		/// </summary>
		private be.recipe.services.prescriber.ListRidsHistoryResult unsealListPrescriptionHistoryResponse(be.recipe.services.prescriber.ListRidsHistoryResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListRidsHistoryResult>.Value, (global::java.lang.Class)ClassLiteral<object>.Value);
			return (be.recipe.services.prescriber.ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getListRidsHistoryResultSealed(), getSymmKey());
		}

		/// <summary>
		/// Builds the sealed vision update from the caller's param, which is changed by setSymmKey.
		/// </summary>
		protected internal virtual be.recipe.services.prescriber.PutVision putVisionRequest(be.recipe.services.prescriber.PutVisionParam putVisionParam)
		{
			putVisionParam.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.PutVision putVision = new be.recipe.services.prescriber.PutVision();
			putVision.setPutVisionParamSealed(getSealedData(putVisionParam));
			putVision.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			putVision.setMguid(global::java.util.UUID.randomUUID().toString());
			return putVision;
		}

		/// <summary>
		/// Unseals the vision reply into PutVisionResult with the current symmetric key.
		/// </summary>
		private be.recipe.services.prescriber.PutVisionResult unsealPutVisionResponse(be.recipe.services.prescriber.PutVisionResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.PutVisionResult>.Value, (global::java.lang.Class)ClassLiteral<object>.Value);
			return (be.recipe.services.prescriber.PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getPutVisionResultSealed(), getSymmKey());
		}

		/// <summary>
		/// Builds the sealed open-rids request in the same way as the other request builders.
		/// </summary>
		protected internal virtual be.recipe.services.prescriber.ListOpenRids getListOpenRids(be.recipe.services.prescriber.ListOpenRidsParam param)
		{
			param.setSymmKey(getSymmKey().getEncoded());
			be.recipe.services.prescriber.ListOpenRids listOpenRids = new be.recipe.services.prescriber.ListOpenRids();
			listOpenRids.setListOpenRidsParamSealed(getSealedData(param));
			listOpenRids.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
			listOpenRids.setMguid(global::java.util.UUID.randomUUID().toString());
			return listOpenRids;
		}

		/// <summary>
		/// Unseals the open-rids reply into ListOpenRidsResult with the current symmetric key.
		/// </summary>
		private be.recipe.services.prescriber.ListOpenRidsResult unsealListOpenRidsResponse(be.recipe.services.prescriber.ListOpenRidsResponse response)
		{
			be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListOpenRidsResult>.Value, (global::java.lang.Class)ClassLiteral<object>.Value);
			return (be.recipe.services.prescriber.ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getListOpenRidsResultSealed(), getSymmKey());
		}

		/// <summary>
		/// The bulk use case receives the PropertyHandler and EncryptionUtils singletons and the
		/// inherited keyCache, which prepareCreatePrescription fills.
		/// </summary>
		public PrescriberIntegrationModuleDevV4Impl()
		{
			encryptionUtils = new be.business.connector.recipe.utils.prescribercreatebulkprescriptions.PrescriberCreateBulkPrescriptionsUseCase(be.business.connector.core.utils.PropertyHandler.getInstance(), be.business.connector.core.utils.EncryptionUtils.getInstance(), keyCache);
		}

		/// <summary>
		/// Shortest overload: no visi, no other-prescriber vision, and an expiration of today plus
		/// three months computed here, which the full overload then validates.
		/// </summary>
		public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
		{
			int num = (feedbackRequested ? 1 : 0);
			return createPrescription(num != 0, patientId, prescription, prescriptionType, null, getDefaultExpirationDate());
		}

		/// <summary>
		/// Loads the Recipe, KGSS and system ETKs and caches one KGSS key per patient id in
		/// keyCache. An existing entry is kept, not refreshed.
		/// </summary>
		public virtual void prepareCreatePrescription(string patientId)
		{
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			getEtkHelper().getRecipe_ETK();
			getEtkHelper().getKGSS_ETK();
			getEtkHelper().getSystemETK();
			if (!keyCache.containsKey(patientId))
			{
				// getNewKeyFromKgss runs outside the try below, so its failures reach the caller.
				keyCache.put(patientId, getNewKeyFromKgss(patientId));
			}
			try
			{
				// Failures while setting up sealing and unsealing are only logged, so the method
				// returns normally even then.
				be.business.connector.core.utils.EncryptionUtils.getInstance().initSealing();
				be.business.connector.core.utils.EncryptionUtils.getInstance().initUnsealing();
			}
			catch (global::System.Exception obj)
			{
				global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				LOG.error("Failed to store the online properties to disk", ex);
			}
		}

		/// <summary>
		/// Fetches a prescription by rid and, when the result carries prescription bytes, decrypts
		/// them with a KGSS key and decompresses them in place.
		/// </summary>
		public virtual be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string rid)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberResult>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberParam>.Value);
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new be.recipe.services.prescriber.GetPrescriptionForPrescriberParam();
				getPrescriptionForPrescriberParam.setRid(rid);
				getPrescriptionForPrescriberParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.GetPrescriptionForPrescriber getPrescriptionForPrescriber = new be.recipe.services.prescriber.GetPrescriptionForPrescriber();
				getPrescriptionForPrescriber.setGetPrescriptionForPrescriberParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(getPrescriptionForPrescriberParam)));
				getPrescriptionForPrescriber.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				getPrescriptionForPrescriber.setMguid(global::java.util.UUID.randomUUID().toString());
				be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse getPrescriptionForPrescriberResponse = null;
				// Only the service call is wrapped for WebServiceException; sealing and unsealing
				// failures go straight to the outer catch.
				try
				{
					getPrescriptionForPrescriberResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionForPrescriber(getPrescriptionForPrescriber);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescriptionForPrescriberResult = (be.recipe.services.prescriber.GetPrescriptionForPrescriberResult)marshallerHelper.unsealWithSymmKey(getPrescriptionForPrescriberResponse.getGetPrescriptionForPrescriberResultSealed(), getSymmKey());
				checkStatus(getPrescriptionForPrescriberResult);
				// A result without prescription bytes is returned as unsealed, with no KGSS call.
				if (getPrescriptionForPrescriberResult.getPrescription() != null)
				{
					// The KGSS key is looked up by the result's encryption key id, presenting the
					// encoded first system ETK.
					global::be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = getKeyFromKgss(getPrescriptionForPrescriberResult.getEncryptionKeyId(), ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded());
					// Unsealing and then decompressing reverses the compress-then-encrypt order of
					// createPrescription; the result's prescription is overwritten with the
					// decompressed bytes.
					byte[] decompressedPrescription = be.business.connector.core.utils.IOUtils.decompress(unsealPrescriptionForUnknown(keyFromKgss, getPrescriptionForPrescriberResult.getPrescription()));
					getPrescriptionForPrescriberResult.setPrescription(decompressedPrescription);
				}
				return getPrescriptionForPrescriberResult;
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Revokes the prescription for a rid with a reason; the reply is unsealed and checked, and
		/// nothing is returned.
		/// </summary>
		public virtual void revokePrescription(string rid, string reason)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// Object is given as the unseal type because replies are read with
				// marshallerHelper2.
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<object>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionParam>.Value);
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.prescriber.RevokePrescriptionParam();
				revokePrescriptionParam.setRid(rid);
				revokePrescriptionParam.setReason(reason);
				revokePrescriptionParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.RevokePrescription revokePrescription = new be.recipe.services.prescriber.RevokePrescription();
				revokePrescription.setRevokePrescriptionParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(revokePrescriptionParam)));
				revokePrescription.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				revokePrescription.setMguid(global::java.util.UUID.randomUUID().toString());
				try
				{
					be.recipe.services.prescriber.RevokePrescriptionResponse revokePrescriptionResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().revokePrescription(revokePrescription);
					be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionResult>.Value, (global::java.lang.Class)ClassLiteral<object>.Value);
					be.recipe.services.prescriber.RevokePrescriptionResult revokePrescriptionResult = (be.recipe.services.prescriber.RevokePrescriptionResult)marshallerHelper2.unsealWithSymmKey(revokePrescriptionResponse.getRevokePrescriptionResultSealed(), getSymmKey());
					checkStatus(revokePrescriptionResult);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
			}
		}

		/// <summary>
		/// executorId is passed as the hospital id too, so the third fallback looks up hospital
		/// NIHII tokens under the executor's id.
		/// </summary>
		public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
		{
			sendNotification(notificationText, patientId, executorId, executorId);
			return;
		}

		/// <summary>
		/// Sets whether feedback is allowed for a rid; the service operation used is
		/// putFeedbackFlag.
		/// </summary>
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			int num = (feedbackAllowed ? 1 : 0);
			be.business.connector.recipe.utils.RidValidator.validateRid(rid);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<object>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagParam>.Value);
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.UpdateFeedbackFlagParam updateFeedbackFlagParam = new be.recipe.services.prescriber.UpdateFeedbackFlagParam();
				updateFeedbackFlagParam.setAllowFeedback(num != 0);
				updateFeedbackFlagParam.setRid(rid);
				updateFeedbackFlagParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.UpdateFeedbackFlag updateFeedbackFlag = new be.recipe.services.prescriber.UpdateFeedbackFlag();
				updateFeedbackFlag.setUpdateFeedbackFlagParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam)));
				updateFeedbackFlag.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				updateFeedbackFlag.setMguid(global::java.util.UUID.randomUUID().toString());
				try
				{
					be.recipe.services.prescriber.UpdateFeedbackFlagResponse updateFeedbackFlagResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().putFeedbackFlag(updateFeedbackFlag);
					be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value);
					be.recipe.services.prescriber.UpdateFeedbackFlagResult updateFeedbackFlagResult = (be.recipe.services.prescriber.UpdateFeedbackFlagResult)marshallerHelper2.unsealWithSymmKey(updateFeedbackFlagResponse.getUpdateFeedbackFlagResultSealed(), getSymmKey());
					checkStatus(updateFeedbackFlagResult);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
			}
		}

		/// <summary>
		/// Lists feedback filtered by readFlag. It returns the service's own list, with each item
		/// replaced by a domain ListFeedbackItem whose content is unsealed and decompressed.
		/// </summary>
		public virtual global::java.util.List listFeedback(bool readFlag)
		{
			int num = (readFlag ? 1 : 0);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListFeedbacksResult>.Value, (global::java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListFeedbacksParam>.Value);
				global::java.util.List eTKs = getEtkHelper().getRecipe_ETK();
				be.recipe.services.prescriber.ListFeedbacksParam listFeedbacksParam = new be.recipe.services.prescriber.ListFeedbacksParam();
				listFeedbacksParam.setReadFlag(num != 0);
				listFeedbacksParam.setSymmKey(getSymmKey().getEncoded());
				be.recipe.services.prescriber.ListFeedbacks listFeedbacks = new be.recipe.services.prescriber.ListFeedbacks();
				listFeedbacks.setListFeedbacksParamSealed(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)eTKs.get(0), marshallerHelper.toXMLByteArray(listFeedbacksParam)));
				listFeedbacks.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
				listFeedbacks.setMguid(global::java.util.UUID.randomUUID().toString());
				be.recipe.services.prescriber.ListFeedbacksResponse listFeedbacksResponse = null;
				try
				{
					listFeedbacksResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listFeedbacks(listFeedbacks);
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), webServiceException);
				}
				be.recipe.services.prescriber.ListFeedbacksResult listFeedbacksResult = (be.recipe.services.prescriber.ListFeedbacksResult)marshallerHelper.unsealWithSymmKey(listFeedbacksResponse.getListFeedbacksResultSealed(), getSymmKey());
				checkStatus(listFeedbacksResult);
				global::java.util.List feedbacks = listFeedbacksResult.getFeedbacks();
				// Items are swapped in place with feedbacks.set, so the returned list is the one
				// taken from the result object, now holding domain items.
				for (int num2 = 0; num2 < feedbacks.size(); num2++)
				{
					be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)feedbacks.get(num2));
					byte[] content = listFeedbackItem.getContent();
					// A failure on one item is stored on that item through setLinkedException and
					// its content stays sealed; the remaining items are still processed.
					try
					{
						content = unsealFeedback(content);
						// A null from unsealFeedback stays null and is not decompressed.
						content = ((content != null) ? be.business.connector.core.utils.IOUtils.decompress(content) : content);
						listFeedbackItem.setContent(content);
					}
					catch (global::System.Exception obj)
					{
						global::System.Exception linkedException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						listFeedbackItem.setLinkedException(linkedException);
					}
					feedbacks.set(num2, listFeedbackItem);
				}
				return feedbacks;
			}
			catch (global::System.Exception obj2)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Loads online validation properties only while the OnlineProperties loaded flag is clear.
		/// It returns the server result only on paths that reach the return inside the try, and
		/// null otherwise, including on every call once the flag is set.
		/// </summary>
		public virtual be.recipe.services.prescriber.ValidationPropertiesResult getData(be.recipe.services.prescriber.ValidationPropertiesParam param)
		{
			if (!be.business.connector.core.utils.OnlineProperties.isLoaded())
			{
				// A session failure here leaves the loaded flag clear, because it happens before
				// the try whose finally sets the flag.
				be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
				try
				{
					try
					{
						be.recipe.services.prescriber.ValidationProperties validationProperties = getValidationProperties(param);
						be.recipe.services.prescriber.ValidationPropertiesResponse validationPropertiesResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getValidationProperties(validationProperties);
						be.recipe.services.prescriber.ValidationPropertiesResult validationPropertiesResult = unsealValidationPropertiesResponse(validationPropertiesResponse);
						checkStatus(validationPropertiesResult);
						be.business.connector.core.utils.OnlineProperties onlineProperties = be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
						be.recipe.services.prescriber.ValidationPropertiesResult.Properties properties = validationPropertiesResult.getProperties();
						// text is the locally stored version, taken from the version file or the
						// configured fallback.
						string text = readPropertiesVersionFromDisk();
						// Cache reset rules: a null or empty server version clears the local
						// cache, and so does a server version that differs from a non-null local
						// one. Example: local 5, server 6 clears; local 5, server 5 keeps. An
						// empty server version clears, and readFromDisk below then finds no file.
						if (validationPropertiesResult.getServerPropertiesVersion() == null || (validationPropertiesResult.getServerPropertiesVersion() != null && global::java.lang.String.instancehelper_equals(validationPropertiesResult.getServerPropertiesVersion(), "")))
						{
							deleteOnlineProperties();
						}
						else if (validationPropertiesResult.getServerPropertiesVersion() != null && text != null && !global::java.lang.String.instancehelper_equals(validationPropertiesResult.getServerPropertiesVersion(), text))
						{
							deleteOnlineProperties();
						}
						// Fresh data is stored only when the server version is non-blank and
						// differs from the local one; otherwise the disk cache is loaded. With
						// local text null and server version 6, nothing was deleted above, but
						// this branch still stores.
						if (global::org.apache.commons.lang.StringUtils.isNotBlank(validationPropertiesResult.getServerPropertiesVersion()) && !global::java.lang.String.instancehelper_equals(validationPropertiesResult.getServerPropertiesVersion(), text))
						{
							global::java.util.HashMap hashMap = new global::java.util.HashMap();
							// An empty property list skips setProperties, but hashMap is still
							// filled with XSD paths below and written to disk.
							if (properties != null && global::org.apache.commons.collections.CollectionUtils.isNotEmpty(properties.getEntries()))
							{
								global::java.util.Iterator iterator = properties.getEntries().iterator();
								while (iterator.hasNext())
								{
									be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry entry = (be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry)iterator.next();
									hashMap.put(entry.getKey(), entry.getValue());
								}
								onlineProperties.setProperties(hashMap);
							}
							if (validationPropertiesResult.getXsdValidationFiles() != null && global::org.apache.commons.collections.CollectionUtils.isNotEmpty(validationPropertiesResult.getXsdValidationFiles().getEntries()))
							{
								be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles xsdValidationFiles = validationPropertiesResult.getXsdValidationFiles();
								global::java.util.HashMap hashMap2 = new global::java.util.HashMap();
								global::java.util.Iterator iterator2 = xsdValidationFiles.getEntries().iterator();
								while (iterator2.hasNext())
								{
									be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry entry2 = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)iterator2.next();
									hashMap2.put(entry2.getKey(), entry2.getValue());
								}
								onlineProperties.setXsdValidationFiles(hashMap2);
								// The XSD flag is set before the archives are written, so it is
								// true even when some archives fail to unzip and are only logged.
								be.business.connector.core.utils.OnlinePropertiesHolder.setXsdSet(true);
								storeXsdsOnDisk(hashMap2);
								global::java.util.Iterator iterator3 = xsdValidationFiles.getEntries().iterator();
								while (iterator3.hasNext())
								{
									be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry entry3 = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)iterator3.next();
									string text2 = global::java.lang.String.instancehelper_split(entry3.getKey(), ":")[0];
									// Each XSD key folder:file adds a property named after the
									// folder, with '_' replaced by '.', that points at the
									// unzipped file. Example: key a_b:c.xsd adds a.b =
									// <online.xsd.path>/a_b/c.xsd. A key without ':' makes the [1]
									// index throw, which lands in the catch that calls
									// readFromDisk.
									hashMap.put(text2.Replace("_", "."), getPropertyHandler().getProperty("online.xsd.path") + global::java.io.File.separator + global::java.lang.String.instancehelper_split(entry3.getKey(), ":")[0] + global::java.io.File.separator + global::java.lang.String.instancehelper_split(entry3.getKey(), ":")[1]);
								}
							}
							// The version file is written before the properties file; since
							// storePropertiesOnDisk only logs write failures, the new version
							// stays recorded even when the properties write fails.
							storePropertiesVersionToDisk(validationPropertiesResult.getServerPropertiesVersion());
							storePropertiesOnDisk(hashMap);
							be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
						}
						else
						{
							// The versions match, so the earlier download is read back from
							// online.properties.txt; the returned result is still the fresh one
							// from the server.
							readFromDisk();
						}
						return validationPropertiesResult;
					}
					catch (global::System.Exception obj)
					{
						global::java.lang.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (ex == null)
						{
							throw;
						}
						// Any Exception from the call, unsealing, checkStatus or the disk steps
						// falls back to the cached properties; execution then leaves the try and
						// returns null.
						readFromDisk();
					}
				}
				catch (global::System.Exception obj2)
				{
					global::System.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					// Catches what the inner catch rethrows (throwables that are not
					// java.lang.Exception) and anything readFromDisk lets through.
					be.business.connector.core.utils.Exceptionutils.errorHandler(ex2);
				}
				finally
				{
					// The flag is set whether loading succeeded, fell back or failed, so no later
					// call contacts the server again.
					be.business.connector.core.utils.OnlineProperties.setLoaded(true);
				}
			}
			return null;
		}

		/// <summary>
		/// Status lookup for one rid; connection errors here carry the executor label, whereas the
		/// create, revoke and feedback calls use the prescriber label.
		/// </summary>
		public virtual be.recipe.services.prescriber.GetPrescriptionStatusResult getData(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				be.recipe.services.prescriber.GetPrescriptionStatus getPrescriptionStatus = getGetPrescriptionStatus(param);
				try
				{
					be.recipe.services.prescriber.GetPrescriptionStatusResponse prescriptionStatus = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatus);
					be.recipe.services.prescriber.GetPrescriptionStatusResult getPrescriptionStatusResult = unsealGetPrescriptionStatusResponse(prescriptionStatus);
					checkStatus(getPrescriptionStatusResult);
					return getPrescriptionStatusResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Lists the rid history for the param's patient id; here the session is checked before the
		/// patient id.
		/// </summary>
		public virtual be.recipe.services.prescriber.ListRidsHistoryResult getData(be.recipe.services.prescriber.ListRidsHistoryParam param)
		{
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				be.recipe.services.prescriber.ListRidsHistory listRidsHistory = getListPrescriptionHistoryRequest(param);
				try
				{
					be.recipe.services.prescriber.ListRidsHistoryResponse listRidsHistoryResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listRidsHistory(listRidsHistory);
					be.recipe.services.prescriber.ListRidsHistoryResult listRidsHistoryResult = unsealListPrescriptionHistoryResponse(listRidsHistoryResponse);
					checkStatus(listRidsHistoryResult);
					return listRidsHistoryResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Stores a vision for a rid; the rid and vision are validated before the session check, so
		/// invalid input fails even without a session.
		/// </summary>
		public virtual be.recipe.services.prescriber.PutVisionResult putData(be.recipe.services.prescriber.PutVisionParam param)
		{
			be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
			be.business.connector.projects.common.utils.ValidationUtils.validateVisi(param.getVision(), false);
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			try
			{
				try
				{
					be.recipe.services.prescriber.PutVision putVision = putVisionRequest(param);
					be.recipe.services.prescriber.PutVisionResponse putVisionForPrescriber = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().putVisionForPrescriber(putVision);
					be.recipe.services.prescriber.PutVisionResult putVisionResult = unsealPutVisionResponse(putVisionForPrescriber);
					checkStatus(putVisionResult);
					return putVisionResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Lists open rids for the param's patient id with the same seal, call, unseal and
		/// checkStatus steps as the other getData overloads.
		/// </summary>
		public virtual be.recipe.services.prescriber.ListOpenRidsResult getData(be.recipe.services.prescriber.ListOpenRidsParam param)
		{
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
			try
			{
				be.recipe.services.prescriber.ListOpenRids listOpenRids = getListOpenRids(param);
				try
				{
					be.recipe.services.prescriber.ListOpenRidsResponse listOpenRidsResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.getInstance().listOpenRids(listOpenRids);
					be.recipe.services.prescriber.ListOpenRidsResult listOpenRidsResult = unsealListOpenRidsResponse(listOpenRidsResponse);
					checkStatus(listOpenRidsResult);
					return listOpenRidsResult;
				}
				catch (global::javax.xml.ws.WebServiceException webServiceException)
				{
					throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), webServiceException);
				}
			}
			catch (global::System.Exception obj)
			{
				global::System.Exception ex = global::IKVM.Runtime.ByteCodeHelper.MapException<global::System.Exception>(obj, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
				return null;
			}
		}

		/// <summary>
		/// Bulk create: checks the session and the DTO list first, then lets the use case process
		/// the list with this module. Only TechnicalConnectorException is caught here; other
		/// exceptions reach the caller.
		/// </summary>
		public virtual global::java.util.List createPrescriptions(global::java.util.List dtos)
		{
			be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
			validateCreatePrescriptionDTOs(dtos);
			try
			{
				return encryptionUtils.execute(dtos, this);
			}
			catch (global::be.draratro.technicalconnector.exception.TechnicalConnectorException ex)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
			}
			// Reached when errorHandler returns after a TechnicalConnectorException;
			// Collections.emptyList gives an immutable empty list.
			return global::java.util.Collections.emptyList();
		}

		/// <summary>
		/// The GetPrescription command's get is forwarded to the interface's default
		/// implementation, with this module passed as the command.
		/// </summary>
		global::be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription getPrescription) => global::be.recipe.api.prescriber.GetPrescription.Command.__DefaultMethods.get(this, getPrescription);
	}
}
