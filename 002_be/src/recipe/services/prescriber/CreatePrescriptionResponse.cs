/*
 * Wraps the reply to a create-prescription call as a single required byte array element,
 * CreatePrescriptionResultSealed, which JAXB binds through the field. The getter and setter pass
 * the array reference through without copying or checking it, so a null that is set stays null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "createPrescriptionResponse", propOrder = new string[]{"createPrescriptionResultSealed"})]
	public class CreatePrescriptionResponse : java.lang.Object
	{
		[javax.xml.bind.annotation.XmlElement(name = "CreatePrescriptionResultSealed", required = true)]
		protected internal byte[] createPrescriptionResultSealed;

		[LineNumberTable(42)]
		public CreatePrescriptionResponse() : base()
		{
		}

		[LineNumberTable(55)]
		public virtual byte[] getCreatePrescriptionResultSealed()
		{
			return createPrescriptionResultSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			130,
			104
		})]
		public virtual void setCreatePrescriptionResultSealed(byte[] value)
		{
			createPrescriptionResultSealed = value;
		}
	}
}
