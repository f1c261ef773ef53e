using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.core.utils;
using be.business.connector.recipe.prescriber;
using be.business.connector.recipe.prescriber.dto;

namespace be.business.connector.recipe.utils.prescribercreatebulkprescriptions
{
	/// <summary>
	/// Creates the prescriptions of a bulk request, one worker per prescription, all running at
	/// once. Each worker compresses, encrypts and sends its prescription through the module and
	/// writes the RID, or the failure, back into its CreatePrescriptionDTO.
	/// </summary>
	public class PrescriberCreateBulkPrescriptionsUseCase : java.lang.Object
	{
		private PropertyHandler propertyHandler;

		private EncryptionUtils encryptionUtils;

		/// <summary>
		/// Patient keys prepared by prepareCreatePrescription, shared with the module.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;>;")]
		private java.util.Map keyCache;

		public PrescriberCreateBulkPrescriptionsUseCase(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils, java.util.Map keyCache)
		{
			this.propertyHandler = propertyHandler;
			this.encryptionUtils = encryptionUtils;
			this.keyCache = keyCache;
		}

		/// <summary>
		/// Returns the same DTOs in the order given, once every worker has ended.
		/// </summary>
		[Signature("(Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;Lbe/business/connector/recipe/prescriber/PrescriberIntegrationModuleV4;)Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;")]
		public virtual java.util.List execute(java.util.List dtos, PrescriberIntegrationModuleV4 module)
		{
			java.util.ArrayList threads = new java.util.ArrayList();
			java.util.Iterator iterator = dtos.iterator();
			while (iterator.hasNext())
			{
				CreateEncryptedPrescriptionsThread thread = new CreatePrescriptionJavaThread((CreatePrescriptionDTO)iterator.next(), module);
				thread.execute();
				threads.add(thread);
			}
			java.util.ArrayList result = new java.util.ArrayList();
			java.util.Iterator iterator2 = threads.iterator();
			while (iterator2.hasNext())
			{
				CreateEncryptedPrescriptionsThread thread = (CreateEncryptedPrescriptionsThread)iterator2.next();
				thread.join();
				result.add(thread.getData());
			}
			return result;
		}

		/// <summary>
		/// Three months from today as yyyy-MM-dd, the expiration date the modules use when none is
		/// given.
		/// </summary>
		private static string getDefaultExpirationDate()
		{
			java.util.Calendar instance = java.util.Calendar.getInstance();
			instance.add(java.util.Calendar.MONTH, 3);
			return new java.text.SimpleDateFormat("yyyy-MM-dd").format(instance.getTime());
		}

		/// <summary>
		/// Worker for one DTO; a failure is kept in the DTO instead of being thrown.
		/// </summary>
		internal class CreatePrescriptionJavaThread : java.lang.Thread, CreateEncryptedPrescriptionsThread
		{
			private CreatePrescriptionDTO data;

			private PrescriberIntegrationModuleV4 module;

			internal CreatePrescriptionJavaThread(CreatePrescriptionDTO data, PrescriberIntegrationModuleV4 module)
			{
				this.data = data;
				this.module = module;
			}

			public override void run()
			{
				try
				{
					string rid = module.createPrescription(data.isFeedbackRequested(), data.getPatientId(), data.getPrescription(), data.getPrescriptionType(), data.getVisi(), data.getVisionOtherPrescribers(), getDefaultExpirationDate());
					data.setRid(rid);
				}
				catch (System.Exception ex)
				{
					java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if ((object)mapped == null)
					{
						throw;
					}
					data.setException(mapped);
					data.setErrorOccured(true);
				}
			}

			public virtual void execute()
			{
				start();
			}

			public virtual CreatePrescriptionDTO getData()
			{
				return data;
			}
		}
	}
}
