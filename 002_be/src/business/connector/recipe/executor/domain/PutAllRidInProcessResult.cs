/*
 * A response type that carries one status message string. The string is set by the constructor or
 * by setStatusMesage and read back by getStatusMesage.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.executor.domain
{
	
	
	[javax.xml.bind.annotation.XmlTypeAttribute(name = "PutAllRidInProcessResult")]
	[javax.xml.bind.annotation.XmlRootElementAttribute(@namespace = "http://services.recipe.be/executor")]
	[javax.xml.bind.annotation.XmlAccessorTypeAttribute(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	public class PutAllRidInProcessResult : ResponseType
	{
		/// <summary>
		/// No XmlElement attribute is needed here: FIELD access binds every non-static,
		/// non-transient field, so this one appears as a statusMessage element.
		/// </summary>
		private System.String statusMessage;
		
		[LineNumberTable(new byte[]{159, 137, 130, 105})]
		public PutAllRidInProcessResult()
		{
		}
		
		[LineNumberTable(new byte[]{159, 134, 66, 105, 104})]
		public PutAllRidInProcessResult(System.String statusMessage)
		{
			this.statusMessage = statusMessage;
		}
		
		[LineNumberTable(42)]
		public virtual System.String getStatusMesage()
		{
			return statusMessage;
		}
		
		[LineNumberTable(new byte[]{159, 129, 66, 104})]
		public virtual void  setStatusMesage(System.String statusMessage)
		{
			this.statusMessage = statusMessage;
		}
	}
}
