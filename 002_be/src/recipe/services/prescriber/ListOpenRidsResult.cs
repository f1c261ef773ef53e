using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Result of listOpenRids.
	/// </summary>
	[XmlType(Name="listOpenRidsResult", PropOrder=new string[] {  })]
	[XmlRootElement(Namespace="http:/services.recipe.be/prescriber")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListOpenRidsResult : global::be.recipe.services.core.ResponseType
	{
		// The RIDs of the open prescriptions found.
		[XmlElement(Name="prescription")]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
		protected internal global::java.util.List prescriptions;

		public ListOpenRidsResult()
		{
		}

		// Created on first access, so it never returns null; callers add to the live list.
		public virtual global::java.util.List getPrescriptions()
		{
			if (prescriptions == null)
			{
				prescriptions = new global::java.util.ArrayList();
			}
			return prescriptions;
		}
	}
}
