/*
 * Holds the settings for one generic webservice call: the payload, its type, endpoint, service
 * name, SOAP action and four handler flags. GenericWebserviceCaller fills it through the setters
 * and reads it through the getters. Nothing is validated here; strings and the payload start as
 * null and flags as false until set.
 */
using IKVM.Attributes;
using java.lang;

namespace be.business.connector.core.services
{
    public class GenericWebserviceRequest : Object
	{
		private object request;
		[Signature("Ljava/lang/Class<*>;")]
		private Class requestType;
		/// <summary>
		/// Must be non-null by the time the core caller runs, which checks it with
		/// Validate.notNull.
		/// </summary>
		private string endpoint;
		/// <summary>
		/// May stay null; the caller replaces null with "" for logging and error labels.
		/// </summary>
		private string serviceName;
		private bool addLoggingHandler;
		private bool addSoapFaultHandler;
		private bool addMustUnderstandHandler;
		private bool addInsurabilityHandler;
		/// <summary>
		/// Left null by the overload that takes an explicit request type.
		/// </summary>
		private string soapAction;
		public GenericWebserviceRequest()
		{
		}
		public virtual void setRequest(object request)
		{
			this.request = request;
		}
		[Signature("(Ljava/lang/Class<*>;)V")]
		public virtual void setRequestType(Class requestType)
		{
			this.requestType = requestType;
		}
		public virtual void setEndpoint(string endpoint)
		{
			this.endpoint = endpoint;
		}
		public virtual void setServiceName(string serviceName)
		{
			this.serviceName = serviceName;
		}
		public virtual void setAddLoggingHandler(bool addLoggingHandler)
		{
			// The int round trip leaves the value unchanged; each flag setter stores exactly its
			// argument.
			int num = addLoggingHandler ? 1 : 0;
			this.addLoggingHandler = (num != 0);
		}
		public virtual void setAddSoapFaultHandler(bool addSoapFaultHandler)
		{
			int num = addSoapFaultHandler ? 1 : 0;
			this.addSoapFaultHandler = (num != 0);
		}
		public virtual void setAddInsurabilityHandler(bool addInsurabilityHandler)
		{
			int num = addInsurabilityHandler ? 1 : 0;
			this.addInsurabilityHandler = (num != 0);
		}
		public virtual void setSoapAction(string soapAction)
		{
			this.soapAction = soapAction;
		}
		public virtual void setAddMustUnderstandHandler(bool addMustUnderstandHandler)
		{
			int num = addMustUnderstandHandler ? 1 : 0;
			this.addMustUnderstandHandler = (num != 0);
		}
		public virtual object getRequest()
		{
			return this.request;
		}
		public virtual string getEndpoint()
		{
			return this.endpoint;
		}
		public virtual string getServiceName()
		{
			return this.serviceName;
		}
		public virtual string getSoapAction()
		{
			return this.soapAction;
		}
		public virtual bool isAddLoggingHandler()
		{
			return this.addLoggingHandler;
		}
		public virtual bool isAddSoapFaultHandler()
		{
			return this.addSoapFaultHandler;
		}
		public virtual bool isAddMustUnderstandHandler()
		{
			return this.addMustUnderstandHandler;
		}
		[Signature("()Ljava/lang/Class<*>;")]
		public virtual Class getRequestType()
		{
			return this.requestType;
		}
		public virtual bool isAddInsurabilityHandler()
		{
			return this.addInsurabilityHandler;
		}
	}
}
