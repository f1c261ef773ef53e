/*
 * Wraps a single byte array as the PutAllRidInProcess XML root element. The array is read through
 * its getter and written through setPutAllRidInProcessParamsealed.
 */
using IKVM.Attributes;
using java.lang;

namespace be.business.connector.recipe.executor.domain
{
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "PutAllRidInProcess")]
	public class PutAllRidInProcess:Object
	{
		[LineNumberTable(33)]
		public virtual byte[] getPutAllRidInProcessParamSealed()
		{
			return putAllRidInProcessParamSealed;
		}
		
		[LineNumberTable(new byte[]{159, 132, 98, 104})]
		public virtual void  setPutAllRidInProcessParamsealed(byte[] putAllRidInProcessParamSealed)
		{
			this.putAllRidInProcessParamSealed = putAllRidInProcessParamSealed;
		}
		/// <summary>
		/// JAXB binds this field directly under FIELD access and writes it as base64 text in the
		/// PutAllRidInProcessParamSealed element; a null array leaves the element out.
		/// </summary>
		[javax.xml.bind.annotation.XmlElementAttribute(name = "PutAllRidInProcessParamSealed")]
		protected internal byte[] putAllRidInProcessParamSealed;
		
		
		[LineNumberTable(new byte[]{159, 136, 130, 105})]
		public PutAllRidInProcess()
		{
		}
	}
}
