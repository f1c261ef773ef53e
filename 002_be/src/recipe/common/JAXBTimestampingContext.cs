/*
 * Wraps sealed prescription bytes in a TimestampedPrescription XML document and unwraps them
 * again, through one JAXB context built once when the class is first used. compact nests the bytes
 * in a PrescriptionWithSecurityToken inside a TimestampedPrescription and marshals that to bytes.
 * encrypted does the reverse, unmarshalling and returning the nested sealed bytes.
 */
namespace be.recipe.common
{
	using ExtractionFailed = be.recipe.api.crypto.Message.Encrypted.Timestamped.ExtractionFailed;
	using be.recipe.services.executor;
	using JAXBContext = javax.xml.bind.JAXBContext;
	using Marshaller = javax.xml.bind.Marshaller;
	using Unmarshaller = javax.xml.bind.Unmarshaller;
	
	public class JAXBTimestampingContext : java.lang.Object , be.recipe.api.crypto.Message.Encrypted.Timestamped.Context, be.recipe.api.crypto.Message.Encrypted.Timestamped.Compactor, be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor
	{
		/// <summary>
		/// Shared by all instances; only TimestampedPrescription is registered as a root class.
		/// </summary>
		private static readonly JAXBContext ctx;
		
		public virtual byte[] compact(byte[] it)
		{
			try
			{
				java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
				try
				{
					
					// Marshallers and unmarshallers are made per call, so the static context is
					// the only state kept between calls.
					Marshaller marshaller = ctx.createMarshaller();
					
					TimestampedPrescription prescriptionWithSecurityToken = new TimestampedPrescription();
					PrescriptionWithSecurityToken rps = new PrescriptionWithSecurityToken();
					rps.setPrescriptionSealed(it);
					prescriptionWithSecurityToken.setPrescriptionWithSecurityToken(rps);
					
					marshaller.marshal(prescriptionWithSecurityToken, output);
					return output.toByteArray();
				}
				finally
				{
					output.close();
				}
			}
			catch (javax.xml.bind.JAXBException ex)
			{
				// JAXB and stream errors are rethrown unchecked, so callers of compact never see a
				// checked exception.
				throw new java.lang.RuntimeException(ex);
			}
			catch (java.io.IOException ex)
			{
				throw new java.lang.RuntimeException(ex);
			}
		}
		
		public virtual byte[] encrypted(byte[] it)
		{
			try
			{
				java.io.ByteArrayInputStream input = new java.io.ByteArrayInputStream(it);
				try
				{
					
					Unmarshaller um = ctx.createUnmarshaller();
					TimestampedPrescription prescription = (TimestampedPrescription) um.unmarshal(input);
					return prescription.getPrescriptionWithSecurityToken().getPrescriptionSealed();
				}
				finally
				{
					input.close();
				}
			}
			catch (javax.xml.bind.UnmarshalException ex)
			{
				// UnmarshalException is caught before its parent JAXBException, so only unreadable
				// input becomes ExtractionFailed; other JAXB or IO errors become RuntimeException.
				throw new ExtractionFailed(ex);
			}
			catch (javax.xml.bind.JAXBException ex)
			{
				throw new java.lang.RuntimeException(ex);
			}
			catch (java.io.IOException ex)
			{
				throw new java.lang.RuntimeException(ex);
			}
		}
		
		public JAXBTimestampingContext()
		{
		}

		static JAXBTimestampingContext()
		{
			try
			{
				// If this fails, the exception escapes the static constructor and the class cannot
				// be initialized.
				ctx = JAXBContext.newInstance(new java.lang.Class[]{IKVM.Runtime.ClassLiteral<TimestampedPrescription>.Value});
			}
			catch (javax.xml.bind.JAXBException e)
			{
				throw new java.lang.RuntimeException(e);
			}
		}
	}
}
