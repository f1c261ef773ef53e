/*
 * Decorates a simplified prescription service so that the encrypted content of each prescription
 * it returns is taken out of a timestamped envelope where possible. The get and getAndPutInProcess
 * methods delegate to the wrapped service and wrap each result in ArchivingPrescription. On every
 * encryptedContent call, that wrapper uses the extractor held by the outer service instance.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.executor;
using Modifiers = IKVM.Attributes.Modifiers;
using Timestamped = be.recipe.api.crypto.Message.Encrypted.Timestamped;

namespace be.recipe.api
{
	[SourceFile("ArchivingPrescriptionService.java")]
	public class ArchivingPrescriptionService : PrescriptionService.Simplified.Wrapper
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private PrescriptionContent.Factory prescriptionContentFactory;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Timestamped.Extractor extractor;

		[LineNumberTable(22)]
		public override Prescription.Encrypted @get(GetPrescription request)
		{
			// The wrapper refers back to this service, so each extraction uses this service's
			// extractor.
			return new ArchivingPrescription(this, base.get(request));
		}

		[LineNumberTable(27)]
		public override Prescription.Encrypted getAndPutInProcess(GetPrescriptionAndPutInProcess request)
		{
			return new ArchivingPrescription(this, base.getAndPutInProcess(request));
		}

		[LineNumberTable(new byte[] { 159, 139, 162, 106, 104, 104 })]
		public ArchivingPrescriptionService(PrescriptionService.Simplified target, Timestamped.Extractor extractor, PrescriptionContent.Factory prescriptionContentFactory) : base(target)
		{
			this.extractor = extractor;
			this.prescriptionContentFactory = prescriptionContentFactory;
		}

		/// <summary>
		/// Nothing is cached: each call to encryptedContent asks the wrapped prescription again and
		/// runs extraction again.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		internal class ArchivingPrescription : Prescription.Encrypted.Wrapper
		{
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal ArchivingPrescriptionService service;

			[LineNumberTable(new byte[] { 159, 135, 162, 104, 106 })]
			public ArchivingPrescription(ArchivingPrescriptionService aps, Prescription.Encrypted target) : base(target)
			{
				service = aps;
			}

			[LineNumberTable(new byte[] { 159, 133, 98, 142, 127, 41, 98 })]
			public override byte[] encryptedContent()
			{
				byte[] result;
				// Null content is returned as null, and the extractor is never called for it.
				if (base.encryptedContent() == null)
				{
					result = null;
				}
				else
				{
					try
					{
						// The extractor receives the wrapped prescription's raw bytes and returns
						// the inner encrypted payload.
						result = service.extractor.encrypted(base.encryptedContent());
					}
					catch (Timestamped.ExtractionFailed)
					{
						// If extraction fails, the raw bytes are returned unchanged. Content
						// without a readable timestamp envelope therefore still comes through
						// instead of raising an error.
						result = base.encryptedContent();
					}
				}
				return result;
			}
		}
	}
}
