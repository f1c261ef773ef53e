/*
 * Holds the request body for the executor profile call as an XML-bound object. A caller fills the
 * three fields through the setters, and JAXB reads and writes the fields directly because the
 * access type is FIELD. PropOrder fixes the output order as getExecutorProfileParamSealed,
 * programIdentification, then mguid. The setters store values without checks, so null is accepted
 * here, and only the Required markers state what the message needs.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(Name="getExecutorProfile", PropOrder=new string[] {"getExecutorProfileParamSealed", "programIdentification", "mguid"})]
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	public class GetExecutorProfile : global::java.lang.Object
	{
		// A byte array maps to base64 text in the XML. Required marks the element as mandatory in
		// the schema, but the setter does not enforce it.
		[global::javax.xml.bind.annotation.XmlElement(Name="GetExecutorProfileParamSealed", Required=true)]
		protected internal byte[] getExecutorProfileParamSealed;
		
		[global::javax.xml.bind.annotation.XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;
		
		[global::javax.xml.bind.annotation.XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;
		
		[LineNumberTable(46)]
		public GetExecutorProfile() : base()
		{
		}
		
		[LineNumberTable(63)]
		public virtual byte[] getGetExecutorProfileParamSealed()
		{
			// Returns the stored array itself rather than a copy, so a caller that edits it
			// changes this request too.
			return getExecutorProfileParamSealed;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 124, 130, 104
		})]
		public virtual void setGetExecutorProfileParamSealed(byte[] value)
		{
			this.getExecutorProfileParamSealed = value;
		}
		
		[LineNumberTable(86)]
		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		[LineNumberTable(new byte[]
		{
			159, 118, 130, 104
		})]
		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = value;
		}

		[LineNumberTable(110)]
		public virtual string getMguid()
		{
			return mguid;
		}

		[LineNumberTable(new byte[]
		{
			159, 112, 130, 104
		})]
		public virtual void setMguid(string value)
		{
			this.mguid = value;
		}
	}
}
