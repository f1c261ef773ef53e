/*
 * Wraps a single byte array as the PutAllRidInProcessResponse XML root element, with one getter
 * and one setter around it.
 */
using IKVM.Attributes;
using java.lang;

namespace be.business.connector.recipe.executor.domain
{
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "PutAllRidInProcessResponse")]
	public class PutAllRidInProcessResponse:Object
	{
		[LineNumberTable(34)]
		public virtual byte[] getPutAllRidInProcessResultSealed()
		{
			return putAllRidInProcessResultSealed;
		}
		
		[LineNumberTable(new byte[]{159, 132, 130, 104})]
		public virtual void  setPutAllRidInProcessResultSealed(byte[] putAllRidInProcessResultSealed)
		{
			this.putAllRidInProcessResultSealed = putAllRidInProcessResultSealed;
		}
		/// <summary>
		/// Under FIELD access this field, not its accessors, becomes the
		/// PutAllRidInProcessResultSealed element, written as base64 text and omitted while null.
		/// </summary>
		[javax.xml.bind.annotation.XmlElementAttribute(name = "PutAllRidInProcessResultSealed")]
		protected internal byte[] putAllRidInProcessResultSealed;
		
		[LineNumberTable(new byte[]{159, 136, 162, 105})]
		public PutAllRidInProcessResponse()
		{
		}
	}
}
