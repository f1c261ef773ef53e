/*
 * Sits in front of a simplified prescription service so callers read and write plain text content
 * while the wrapped service only sees encrypted bytes. On creation, request() turns the content
 * into UTF-8, gzips it, encrypts it for the patient and forwards a new request that carries the
 * key id and the ciphertext. Results that carry content come back wrapped in decrypting views.
 * Those views keep a reference to this service and call decrypt only when content is asked for,
 * undoing the steps in reverse: decrypt, gunzip, decode UTF-8. Status, profile, revoke, archive
 * and vision calls go straight to the target, and Factory builds one instance per key owner from a
 * shared target and content factory.
 */
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api{
public partial class CipheringPrescriptionService : PrescriptionService.Ciphering.Simplified.Abstract
{
	/// <summary>
	/// Chains to the two-argument constructor, so the target and content factory are set before the
	/// key owner is stored.
	/// </summary>
	public CipheringPrescriptionService(be.recipe.api.PrescriptionService.Simplified target, be.recipe.api.PrescriptionContent.Factory prescriptionContentFactory, be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber/*<be.recipe.api.Prescription.OnContent>*/)
		: this(target, prescriptionContentFactory)
	{
		this.prescriber = prescriber;
	}
	
	public CipheringPrescriptionService(be.recipe.api.PrescriptionService.Simplified target, be.recipe.api.PrescriptionContent.Factory prescriptionContentFactory)
		: base()
	{
		this.target = target;
		this.prescriptionContentFactory = prescriptionContentFactory;
	}
	
	public override be.recipe.api.Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
	{
		// The target must return a Prescription.Encrypted, or the cast throws
		// InvalidCastException; nothing is decrypted here, only when content() is later called on
		// the wrapper.
		return new DecryptingPrescription(this, (be.recipe.api.Prescription.Encrypted)target.get(request));
	}
	
	/// <summary>
	/// Rebuilds a content object from the ciphertext and the key id parsed from its string form,
	/// then decrypts, gunzips and decodes UTF-8. If the decrypted bytes are null, decompress passes
	/// null through, the Optional is empty and the result is "" rather than null.
	/// </summary>
	private string decrypt(byte[] encryptedContent, string encryptionKey)
	{
		var content = prescriptionContentFactory.create(encryptedContent, be.recipe.api.crypto.Message.Cipher.Key.ID.keyID(encryptionKey));
		return (string)java8.util.Optional.ofNullable(decompress(content.decrypt().bytes())).map(new Utf8Decoder(this)).orElse("");
	}
	
	private be.recipe.api.prescriber.CreatePrescription request(be.recipe.api.prescriber.CreatePrescription request)
	{
		// The customizations must be a PlainText.Specification, otherwise the cast throws; its
		// fields are copied into an encrypted specification.
		var specification = (be.recipe.api.Prescription.PlainText.Specification)request.customizations;
		var encryptedSpecification = new be.recipe.api.Prescription.Encrypted.Specification((be.recipe.api.Prescription.Specification)specification);
		// With no content, the key id and ciphertext stay unset and the request is still
		// forwarded.
		if (specification.content != null)
		{
			// The order is UTF-8 bytes, then gzip, then encrypt; decrypt undoes it as decrypt,
			// then gunzip, then decode, so changing one side means changing the other.
			var prescriptionContent = prescriptionContentFactory.create(compress(java.lang.String.instancehelper_getBytes(specification.content, java.nio.charset.StandardCharsets.UTF_8)));
			// Encrypts for the patient's id, passing a fixed prescription type.
			var encryptedPrescriptionContent = prescriptionContent.encrypt(specification.patient.id(), be.recipe.api.Prescription.Type.prescriptionType("P0"));
			// The key id is stored as text; decrypt turns it back into a key id with keyID when
			// the prescription is read.
			encryptedSpecification.encryptionKeyId = ((be.recipe.api.text.ExtendableString)encryptedPrescriptionContent.key()).toString();
			encryptedSpecification.encryptedContent = encryptedPrescriptionContent.bytes();
		}
		return new be.recipe.api.prescriber.CreatePrescription(encryptedSpecification);
	}
	
	/// <summary>
	/// The gzip stream must be closed before toByteArray is called, because closing writes the gzip
	/// trailer and without it the output cannot be fully decompressed. An IOException is rethrown
	/// wrapped in an unchecked RuntimeException.
	/// </summary>
	public static byte[] compress(byte[] bytes)
	{
		try
		{
			var output = new java.io.ByteArrayOutputStream();
			try
			{
				var gzip = new java.util.zip.GZIPOutputStream(output);
				try
				{
					gzip.write(bytes);
				}
				finally
				{
					gzip.close();
				}
				return output.toByteArray();
			}
			finally
			{
				output.close();
			}
		}
		catch (java.io.IOException e)
		{
			throw new java.lang.RuntimeException(e);
		}
	}
	
	private byte[] decompress(byte[] bytes)
	{
		// A null input returns null, which decrypt turns into an empty string.
		if (bytes == null) return bytes;
		try
		{
			var output = new java.io.ByteArrayOutputStream();
			try
			{
				var input = new java.io.ByteArrayInputStream(bytes);
				try
				{
					var gzip = new java.util.zip.GZIPInputStream(input);
					try
					{
						// Copies in 1024-byte chunks: 2500 decompressed bytes are read as 1024,
						// 1024 and 452, after which read returns -1 and the loop ends.
						var buffer = new byte[1024];
						int length;
						while ((length = gzip.read(buffer)) > 0)
						{
							output.write(buffer, 0, length);
						}
					}
					finally
					{
						gzip.close();
					}
				}
				finally
				{
					input.close();
				}
				// The buffer is read only after the gzip and input streams are closed; closing a
				// ByteArrayOutputStream afterwards leaves its bytes intact.
				return output.toByteArray();
			}
			finally
			{
				output.close();
			}
		}
		catch (java.io.IOException e)
		{
			throw new java.lang.RuntimeException(e);
		}
	}
	
	public override be.recipe.api.Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request)
	{
		// The plain text request is first rewritten into an encrypted one, and the stored
		// encrypted prescription the target returns is wrapped for lazy decryption.
		return new DecryptingPrescription(this, (be.recipe.api.Prescription.Encrypted)target.add(this.request(request)));
	}
	
	public override be.recipe.api.Prescription.PlainText get(be.recipe.api.executor.GetPrescription request)
	{
		return new DecryptingPrescription(this, (be.recipe.api.Prescription.Encrypted)target.get(request));
	}
	
	public override be.recipe.api.Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
	{
		return new DecryptingPrescription(this, (be.recipe.api.Prescription.Encrypted)target.getAndPutInProcess(request));
	}
	
	public override be.recipe.api.Prescription.PlainText get(be.recipe.api.patient.GetPrescription request)
	{
		return new DecryptingPrescription(this, (be.recipe.api.Prescription.Encrypted)target.get(request));
	}
	
	public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
	{
		var result = target.list(request);
		// Each encrypted entry is mapped to a decrypting entry, and the target's hasHidden flag is
		// copied onto the new wrapped result.
		return be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(result.map(new DecryptPrescriberResponse(this))).hasHidden(result.hasHidden());
	}
	
	public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
	{
		// Executor and patient lists are mapped straight to decrypting entries, with no hidden
		// flag step.
		return target.list(request).map(new DecryptExecutorResponse(this));
	}
	
	public override be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
	{
		return target.list(request).map(new DecryptPatientResponse(this));
	}
	
	public override void update(be.recipe.api.patient.PutVisionExecutors.Request request)
	{
		// Calls that carry no prescription content are passed to the target unchanged, here and in
		// the methods below.
		target.update(request);
	}
	
	public override void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
	{
		target.update(request);
	}
	
	public override be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
	{
		return target.getProfile(request);
	}
	
	public override void updateProfile(be.recipe.api.executor.UpdateProfile request)
	{
		target.updateProfile(request);
	}
	
	public override be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
	{
		return target.getProfile(request);
	}
	
	public override void update(be.recipe.api.prescriber.RevokePrescription request)
	{
		target.update(request);
	}
	
	public override void update(be.recipe.api.patient.RevokePrescription request)
	{
		target.update(request);
	}
	
	public override void update(be.recipe.api.executor.ArchivePrescription request)
	{
		target.update(request);
	}
	
	public override void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
	{
		target.update(request);
	}
	
	public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
	{
		return target.get(request);
	}
	
	public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus getPrescriptionStatus)
	{
		return target.get(getPrescriptionStatus);
	}
	
	public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
	{
		return target.get(request);
	}
	
	/// <summary>
	/// Adapts list mapping: the untyped apply casts each element and calls the typed overload, so
	/// an element of another type throws InvalidCastException.
	/// </summary>
	internal class DecryptPrescriberResponse : java8.util.function.Function {
		private readonly CipheringPrescriptionService service;
		
		internal DecryptPrescriberResponse(CipheringPrescriptionService a)
		: base()
		{
			service = a;
		}
		
		public virtual be.recipe.api.prescriber.ListPrescriptions.Response.PlainText apply(be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted encrypted)
		{
			return new DecryptingListPrescriptionsResponseForPrescriber(service, encrypted);
		}
		
		public virtual object apply(object obj)
		{
			return apply((be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted)obj);
		}
	}
	
	/// <summary>
	/// Same adapter for executor list entries.
	/// </summary>
	internal class DecryptExecutorResponse : java8.util.function.Function {
		private readonly CipheringPrescriptionService service;
		
		internal DecryptExecutorResponse(CipheringPrescriptionService a)
		: base()
		{
			service = a;
		}
		
		public virtual be.recipe.api.executor.ListPrescriptions.Response.PlainText apply(be.recipe.api.executor.ListPrescriptions.Response.Encrypted encrypted)
		{
			return new DecryptingListPrescriptionsResponseForExecutor(service, encrypted);
		}
		
		public virtual object apply(object obj)
		{
			return apply((be.recipe.api.executor.ListPrescriptions.Response.Encrypted)obj);
		}
	}
	
	/// <summary>
	/// Same adapter for patient list entries.
	/// </summary>
	internal class DecryptPatientResponse : java8.util.function.Function {
		private readonly CipheringPrescriptionService service;
		
		internal DecryptPatientResponse(CipheringPrescriptionService a)
		: base()
		{
			service = a;
		}
		
		public virtual be.recipe.api.patient.ListPrescriptions.Response.PlainText apply(be.recipe.api.patient.ListPrescriptions.Response.Encrypted encrypted)
		{
			return new DecryptingListPrescriptionsResponseForPatient(service, encrypted);
		}
		
		public virtual object apply(object obj)
		{
			return apply((be.recipe.api.patient.ListPrescriptions.Response.Encrypted)obj);
		}
	}
	
	/// <summary>
	/// Turns decompressed bytes into a string as UTF-8 inside decrypt's Optional chain.
	/// </summary>
	internal class Utf8Decoder : java8.util.function.Function {
		private readonly CipheringPrescriptionService service;
		
		internal Utf8Decoder(CipheringPrescriptionService a)
		: base()
		{
			service = a;
		}
		
		public virtual string apply(byte[] it)
		{
			return java.lang.String.newhelper(it, java.nio.charset.StandardCharsets.UTF_8);
		}
		
		public virtual object apply(object obj)
		{
			return apply((byte[])obj);
		}
	}
	
	/// <summary>
	/// Delegates everything except content to the wrapped encrypted entry; content is decrypted
	/// again on each call and never cached.
	/// </summary>
	internal class DecryptingListPrescriptionsResponseForExecutor : be.recipe.api.executor.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.executor.ListPrescriptions.Response.PlainText, be.recipe.api.executor.ListPrescriptions.Response, Registered
	{
		private readonly CipheringPrescriptionService service;
		
		public DecryptingListPrescriptionsResponseForExecutor(CipheringPrescriptionService cps, be.recipe.api.executor.ListPrescriptions.Response.Encrypted target)
			: base(target)
		{
			service = cps;
		}
		
		/// <summary>
		/// Reads the entry's ciphertext and key id and hands both to the owning service's decrypt.
		/// </summary>
		public virtual string prescriptionContent()
		{
			return service.decrypt(this.encryptedPrescriptionContent(), this.encryptionKey());
		}
	}
	
	internal class DecryptingListPrescriptionsResponseForPatient : be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.patient.ListPrescriptions.Response.PlainText, Registered, be.recipe.api.patient.ListPrescriptions.Response
	{
		private readonly CipheringPrescriptionService service;
		
		public DecryptingListPrescriptionsResponseForPatient(CipheringPrescriptionService cps, be.recipe.api.patient.ListPrescriptions.Response.Encrypted target)
			: base(target)
		{
			service = cps;
		}
		
		public virtual string prescriptionContent()
		{
			return service.decrypt(this.encryptedPrescriptionContent(), this.encryptionKey());
		}
	}
	
	internal class DecryptingListPrescriptionsResponseForPrescriber : be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted.Wrapper, be.recipe.api.prescriber.ListPrescriptions.Response.PlainText, be.recipe.api.prescriber.ListPrescriptions.Response, Registered
	{
		private readonly CipheringPrescriptionService service;
		
		public DecryptingListPrescriptionsResponseForPrescriber(CipheringPrescriptionService cps, be.recipe.api.prescriber.ListPrescriptions.Response.Encrypted target)
			: base(target)
		{
			service = cps;
		}
		
		public virtual string prescriptionContent()
		{
			return service.decrypt(this.encryptedPrescriptionContent(), this.encryptionKey());
		}
	}
	
	/// <summary>
	/// Wraps one encrypted prescription and keeps its own reference to it so content() can read the
	/// key and the ciphertext.
	/// </summary>
	internal class DecryptingPrescription : be.recipe.api.Prescription.Encrypted.Wrapper, be.recipe.api.Prescription.PlainText, be.recipe.api.Prescription, be.recipe.api.GetPrescriptionStatusResponse, Registered
	{
		private readonly CipheringPrescriptionService service;
		private readonly be.recipe.api.Prescription.Encrypted target;
		
		public DecryptingPrescription(CipheringPrescriptionService cps, be.recipe.api.Prescription.Encrypted target)
			: base(target)
		{
			service = cps;
			this.target = target;
		}
		
		public virtual string content()
		{
			// Returns null when the key or the ciphertext is missing, and otherwise whatever
			// decrypt returns, which can be "" when the decrypted bytes are null, so null and
			// empty mean different things.
			return (string)java8.util.Optional.ofNullable(target.encryptionKey()).flatMap(new DecryptContentWithKey(this)).orElse(null);
		}
		
		internal class DecryptContentWithKey : java8.util.function.Function {
			private readonly DecryptingPrescription prescription;
			
			internal DecryptContentWithKey(DecryptingPrescription a)
			: base()
			{
				prescription = a;
			}
			
			public virtual java8.util.Optional apply(string encryptionKey)
			{
				// Returns an Optional so the outer chain can flatMap it; an empty result here,
				// from missing ciphertext, makes content() return null.
				return java8.util.Optional.ofNullable(prescription.target.encryptedContent()).map(new DecryptContent(this, encryptionKey));
			}
			
			public virtual object apply(object obj)
			{
				return apply((string)obj);
			}
			
			/// <summary>
			/// Carries the key captured by the outer function so that, when the Optional holds
			/// ciphertext, it is decrypted with that key.
			/// </summary>
			internal class DecryptContent : java8.util.function.Function {
				private readonly DecryptContentWithKey owner;
				private readonly string encryptionKey;
				
				public virtual string apply(byte[] encryptedContent)
				{
					return owner.prescription.service.decrypt(encryptedContent, encryptionKey);
				}
				
				internal DecryptContent(DecryptContentWithKey a, string str)
				: base()
				{
					owner = a;
					encryptionKey = str;
				}
				
				public virtual object apply(object obj)
				{
					return apply((byte[])obj);
				}
			}
		}
	}
	
	/// <summary>
	/// Holds a target and a content factory and builds a new service around them for each key owner
	/// passed to create.
	/// </summary>
	public class Factory : java.lang.Object {
		private readonly be.recipe.api.PrescriptionService.Simplified target;
		private readonly be.recipe.api.PrescriptionContent.Factory prescriptionContantFactory;
		
		public Factory(be.recipe.api.PrescriptionService.Simplified target, be.recipe.api.PrescriptionContent.Factory prescriptionContantFactory)
			: base()
		{
			this.target = target;
			this.prescriptionContantFactory = prescriptionContantFactory;
		}
		
		public virtual be.recipe.api.CipheringPrescriptionService create(be.recipe.api.crypto.Message.Cipher.Key.Owner prescriber/*<be.recipe.api.Prescription.OnContent>*/)
		{
			return new be.recipe.api.CipheringPrescriptionService(target, prescriptionContantFactory, prescriber);
		}
	}
}
}
