/*
 * Builds a listRidsHistory request from three required values: the sealed param bytes, a program
 * identification and an mguid. JAXB binds the fields directly and writes them under the
 * capitalised element names given in XmlElement.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Request of the older listRidsHistory operation. PropOrder fixes the element order: sealed
	/// param first, then program identification, then mguid.
	/// </summary>
	[XmlType(Name="listRidsHistory", PropOrder=new string[] { "listRidsHistoryParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistory : global::java.lang.Object
	{
		// The element name ListRidsHistoryParamSealed differs in case from the field; PropOrder
		// lists field names, not element names.
		[XmlElement(Name="ListRidsHistoryParamSealed", Required=true)]
		protected internal byte[] listRidsHistoryParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public ListRidsHistory()
		{
		}

		public virtual void setListRidsHistoryParamSealed(byte[] value)
		{
			listRidsHistoryParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
