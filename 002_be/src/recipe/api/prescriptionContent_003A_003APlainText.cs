/*
 * PlainText holds unencrypted prescription content and turns it into Encrypted content. It asks
 * the shared registry for a key created under the patient ID's text, enciphers the wrapped plain
 * message with that key, and keeps the key's ID so that decrypt can later fetch the same key.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using be.recipe.api.crypto;
using be.recipe.api.patient;
using be.recipe.api.text;
namespace be.recipe.api
{
	public partial class PrescriptionContent
	{
		[Signature("Lbe/recipe/api/PrescriptionContent<Lbe/recipe/api/crypto/Message$PlainText;>;")]
		public class PlainText : PrescriptionContent
		{
			[Signature("(Lbe/recipe/api/crypto/Message$PlainText;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;)V")]
			[LineNumberTable(new byte[] { 159, 131, 66, 107 })]
			public PlainText(be.recipe.api.crypto.Message.PlainText target, be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry)
				: base(target, keyRegistry)
			{
			}

			[LineNumberTable(new byte[] { 159, 130, 66, 115 })]
			public virtual Encrypted encrypt(be.recipe.api.patient.Patient.ID patient, Prescription.Type prescription)
			{
				be.recipe.api.crypto.Message.Cipher.Key key = keyRegistry.create(((ExtendableString)patient).toString());
				// The cast holds because this class's constructor accepts only a
				// Message.PlainText. Passing key.id() rather than the key means the ciphertext can
				// be read again only while the registry still has that key.
				return new Encrypted(((be.recipe.api.crypto.Message.PlainText)target).encipher(key), keyRegistry, key.id());
			}
		}
	}
}
