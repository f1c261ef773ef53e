/*
 * Decrypts one open prescription on a worker thread. It fetches a key from KGSS using the
 * prescription's encryption key id and both ETKs, unseals the prescription bytes with it,
 * decompresses them and stores the result back into the same prescription object. Failures are
 * kept for getError instead of thrown, and one semaphore permit is released whether run succeeds
 * or fails.
 */
using IKVM.Runtime;
using java.lang;
using java.util.concurrent;
using org.apache.commons.lang3;

namespace be.business.connector.recipe.patient.utils;

public class PatientPrescriptionDecryptorThread : Thread
{
	private be.recipe.services.patient.GetOpenPrescriptionForPatient prescription;

	private Semaphore semaphore;

	private byte[] patientEtk;

	private byte[] kgssEtk;

	private be.business.connector.core.exceptions.IntegrationModuleException error;

	public PatientPrescriptionDecryptorThread(Semaphore available, be.recipe.services.patient.GetOpenPrescriptionForPatient prescription, byte[] userEtk, byte[] kgssEtk)
	{
		Validate.notNull((object)available);
		Validate.notNull((object)prescription);
		Validate.notNull((object)prescription.getPrescription());
		Validate.notNull((object)userEtk);
		Validate.notNull((object)kgssEtk);
		semaphore = available;
		this.prescription = prescription;
		patientEtk = userEtk;
		this.kgssEtk = kgssEtk;
	}

	public virtual be.recipe.services.patient.GetOpenPrescriptionForPatient getPrescription()
	{
		return prescription;
	}

	public virtual be.business.connector.core.exceptions.IntegrationModuleException getError()
	{
		return error;
	}

	/// <summary>
	/// On success the prescription content is replaced in place; on failure it keeps its sealed
	/// bytes, so check getError before using getPrescription.
	/// </summary>
	public override void run()
	{
		try
		{
			be.draratro.technicalconnector.service.kgss.domain.KeyResult key = be.business.connector.core.draratro.services.KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(prescription.getEncryptionKeyId()), patientEtk, kgssEtk);
			byte[] bytes = new be.business.connector.core.technical.connector.utils.Crypto().unsealForUnknown(key, prescription.getPrescription());
			prescription.setPrescription(be.business.connector.core.utils.IOUtils.decompress(bytes));
		}
		catch (System.Exception ex)
		{
			java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
			// Only exceptions that map to java.lang.Exception become the stored error; others are
			// rethrown, and the finally block still releases the permit.
			if ((object)mapped == null)
			{
				throw;
			}
			error = new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("technical.connector.error.retrieve.key"), (System.Exception)mapped);
		}
		finally
		{
			semaphore.release();
		}
	}

	/// <summary>
	/// Call only after run has finished, since run releases the semaphore this method clears.
	/// </summary>
	public virtual void clean()
	{
		semaphore = null;
		prescription = null;
		patientEtk = null;
		kgssEtk = null;
		error = null;
	}
}
