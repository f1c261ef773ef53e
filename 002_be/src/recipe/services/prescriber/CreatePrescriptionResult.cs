/*
 * Holds the result of a create-prescription call. On top of whatever ResponseType carries, it adds
 * one rid string, which FIELD access binds as an element named rid.
 */
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "createPrescriptionResult", propOrder = new string[]{"rid"})]
	public class CreatePrescriptionResult : ResponseType
	{
		// Has no XmlElement annotation, so rid is optional and stays null until setRid or
		// unmarshalling fills it.
		protected internal string rid;

		[LineNumberTable(57)]
		public virtual string getRid()
		{
			return rid;
		}

		[LineNumberTable(42)]
		public CreatePrescriptionResult() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			98,
			104
		})]
		public virtual void setRid(string value)
		{
			rid = value;
		}
	}
}
