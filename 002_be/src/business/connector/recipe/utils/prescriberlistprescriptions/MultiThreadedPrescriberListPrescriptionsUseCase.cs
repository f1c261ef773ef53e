using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.api.prescriber;
using java.util.concurrent;

namespace be.business.connector.recipe.utils.prescriberlistprescriptions
{
	/// <summary>
	/// Decrypts the prescriptions of a prescriber listing by running one worker per entry, with at
	/// most a configured number running at once. The key of each entry is asked from KGSS with the
	/// prescriber's own encryption token, looked up by the identifier type given.
	/// </summary>
	public class MultiThreadedPrescriberListPrescriptionsUseCase : java.lang.Object
	{
		private ETKHelper etkHelper;

		private KgssIdentifierType identifierType;

		public MultiThreadedPrescriberListPrescriptionsUseCase(ETKHelper etkHelper, KgssIdentifierType identifierType)
		{
			this.etkHelper = etkHelper;
			this.identifierType = identifierType;
		}

		/// <summary>
		/// Returns the entries with their content decrypted, in the listed order, keeping the more
		/// and hidden flags; the first failure is thrown once every worker has ended.
		/// </summary>
		[Signature("(Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;>;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
		public virtual ListPrescriptions.PartialResult execute(ListPrescriptions.PartialResult partialResult)
		{
			if (partialResult == null)
			{
				return null;
			}
			java.util.List entries = partialResult.list();
			int threadNumber = PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
			Semaphore semaphore = new Semaphore(threadNumber, true);
			java.util.ArrayList threads = new java.util.ArrayList();
			if (!entries.isEmpty())
			{
				byte[] prescriberEtk = ((EncryptionToken)etkHelper.getEtks(identifierType, StandaloneRequestorProvider.getRequestorIdInformation()).get(0)).getEncoded();
				byte[] kgssEtk = ((EncryptionToken)etkHelper.getKGSS_ETK().get(0)).getEncoded();
				java.util.Iterator iterator = entries.iterator();
				while (iterator.hasNext())
				{
					DecryptPrescriberPrescriptionJavaThread thread = new DecryptPrescriberPrescriptionJavaThread(semaphore, (ListPrescriptions.Response.Encrypted)iterator.next(), prescriberEtk, kgssEtk);
					threads.add(thread);
					// Each start takes one permit, so at most threadNumber decryptions run at once.
					semaphore.acquireUninterruptibly();
					thread.execute();
				}
				// Taking back every permit waits until all started workers have released theirs.
				semaphore.acquireUninterruptibly(threadNumber);
			}
			java.util.ArrayList decrypted = new java.util.ArrayList();
			java.util.Iterator iterator2 = threads.iterator();
			while (iterator2.hasNext())
			{
				DecryptPrescriberPrescriptionThread thread = (DecryptPrescriberPrescriptionThread)iterator2.next();
				if (thread.getError() != null)
				{
					throw thread.getError();
				}
				decrypted.add(thread.getPrescription());
			}
			return ListPrescriptions.PartialResult.Simple.wrap(be.recipe.api.series.PartialResult.Simple.of(decrypted.toArray()).hasMore(partialResult.hasMore())).hasHidden(partialResult.hasHidden());
		}

		/// <summary>
		/// Worker for one listed prescription; the failure is kept for getError.
		/// </summary>
		internal class DecryptPrescriberPrescriptionJavaThread : java.lang.Thread, DecryptPrescriberPrescriptionThread
		{
			private Semaphore semaphore;

			private ListPrescriptions.Response.Encrypted encrypted;

			private ListPrescriptions.Response.PlainText prescription;

			private byte[] prescriberEtk;

			private byte[] kgssEtk;

			private IntegrationModuleException error;

			internal DecryptPrescriberPrescriptionJavaThread(Semaphore semaphore, ListPrescriptions.Response.Encrypted encrypted, byte[] prescriberEtk, byte[] kgssEtk)
			{
				this.semaphore = semaphore;
				this.encrypted = encrypted;
				this.prescriberEtk = prescriberEtk;
				this.kgssEtk = kgssEtk;
			}

			public override void run()
			{
				try
				{
					string content = null;
					if (encrypted.encryptionKey() != null && encrypted.encryptedPrescriptionContent() != null)
					{
						be.draratro.technicalconnector.service.kgss.domain.KeyResult key = be.business.connector.core.draratro.services.KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(encrypted.encryptionKey()), prescriberEtk, kgssEtk);
						byte[] bytes = new be.business.connector.core.technical.connector.utils.Crypto().unsealForUnknown(key, encrypted.encryptedPrescriptionContent());
						content = System.Text.Encoding.UTF8.GetString(IOUtils.decompress(bytes));
					}
					prescription = new ListPrescriptions.Response.PlainText.Simple(encrypted).content(content);
				}
				catch (System.Exception ex)
				{
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if ((object)mapped == null)
					{
						throw;
					}
					error = new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), (System.Exception)mapped);
				}
				finally
				{
					semaphore.release();
				}
			}

			public virtual void execute()
			{
				start();
			}

			public virtual ListPrescriptions.Response.PlainText getPrescription()
			{
				return prescription;
			}

			public virtual IntegrationModuleException getError()
			{
				return error;
			}
		}
	}
}
