using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.recipe.services.executor;
using IKVM.Runtime;
using java.util.concurrent;
using org.slf4j;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// Decrypts the prescription of one reservation in place: its key is fetched from the key
	/// service with the pharmacy's token, the content is unsealed and decompressed. A failure is
	/// kept for getError instead of being thrown; the semaphore permit is released in every case.
	/// </summary>
	public class ReservationDecryptorThread : java.lang.Thread
	{
		private static Logger LOG;

		private Semaphore semaphore;

		private ListReservationsResultItem listReservationsResultItem;

		private byte[] pharmacyEtk;

		private byte[] kgssEtk;

		private IntegrationModuleException error;

		public ReservationDecryptorThread(Semaphore semaphore, ListReservationsResultItem listReservationsResultItem, byte[] pharmacyEtk, byte[] kgssEtk)
		{
			this.semaphore = semaphore;
			this.listReservationsResultItem = listReservationsResultItem;
			this.pharmacyEtk = pharmacyEtk;
			this.kgssEtk = kgssEtk;
		}

		public override void run()
		{
			try
			{
				GetOpenPrescriptionForExecutor prescription = listReservationsResultItem.getPrescription();
				KeyResult keyResult = KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(prescription.getEncryptionKeyId()), pharmacyEtk, kgssEtk);
				prescription.setPrescription(IOUtils.decompress(new Crypto().unsealForUnknown(keyResult, prescription.getPrescription())));
			}
			catch (System.Exception ex)
			{
				LOG.error(new java.lang.StringBuilder().append("Error decrypting reservation ").append(listReservationsResultItem.getRid()).toString(), ex);
				error = (ex as IntegrationModuleException) ?? new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), ex);
			}
			finally
			{
				semaphore.release();
			}
		}

		public virtual ListReservationsResultItem getListReservationsResultItem()
		{
			return listReservationsResultItem;
		}

		public virtual IntegrationModuleException getError()
		{
			return error;
		}

		static ReservationDecryptorThread()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<ReservationDecryptorThread>.Value);
		}
	}
}
