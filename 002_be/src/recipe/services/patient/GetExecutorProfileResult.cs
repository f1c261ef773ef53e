/*
 * Models the executor profile result: a required status element, an optional profile element and
 * an optional id attribute, plus a nested Profile type that holds two required attributes. JAXB
 * binds all of it through fields, and the empty PropOrder leaves the order of child elements
 * unfixed. Setters and getters only store and return references. A caller builds a result by
 * creating a Profile, filling it, and passing it to setProfile.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(Name="getExecutorProfileResult", PropOrder=new string[] {})]
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	public class GetExecutorProfileResult : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElement(Required=true)]
		protected internal global::be.recipe.services.core.StatusType status;
		
		// Without an annotation this field still maps, under FIELD access, to an optional element
		// named after the field. A null value leaves that element out.
		protected internal global::be.recipe.services.patient.GetExecutorProfileResult.Profile profile;
		
		// The id is written as an attribute of the result element, not as a child element, and is
		// left out when null.
		[global::javax.xml.bind.annotation.XmlAttribute(Name="id")]
		protected internal string id;
		
		[LineNumberTable(122)]
		public virtual string getId()
		{
			return id;
		}
		
		[LineNumberTable(74)]
		public virtual global::be.recipe.services.core.StatusType getStatus()
		{
			return status;
		}
		
		[LineNumberTable(98)]
		public virtual global::be.recipe.services.patient.GetExecutorProfileResult.Profile getProfile()
		{
			return profile;
		}
		
		[LineNumberTable(57)]
		public GetExecutorProfileResult() : base()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 121, 130, 104
		})]
		public virtual void setStatus(global::be.recipe.services.core.StatusType value)
		{
			this.status = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 115, 130, 104
		})]
		public virtual void setProfile(global::be.recipe.services.patient.GetExecutorProfileResult.Profile value)
		{
			this.profile = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 109, 130, 104
		})]
		public virtual void setId(string value)
		{
			this.id = value;
		}

		// An empty type name makes Profile an anonymous type nested inside the profile element,
		// rather than a named schema type.
		[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		[global::javax.xml.bind.annotation.XmlType(Name="")]
		[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
		public class Profile : global::java.lang.Object
		{
			/// <summary>
			/// Both values are written as attributes with hyphenated names. Their setters accept
			/// null even though the attributes are marked required.
			/// </summary>
			[global::javax.xml.bind.annotation.XmlAttribute(Name="reservation-feature", Required=true)]
			protected internal global::be.recipe.services.core.ReservationFeature reservationFeature;

			[global::javax.xml.bind.annotation.XmlAttribute(Name="communication-channel-specification", Required=true)]
			protected internal global::be.recipe.services.core.CommunicationChannelSpecification communicationChannelSpecification;
			
			[LineNumberTable(175)]
			public virtual global::be.recipe.services.core.ReservationFeature getReservationFeature()
			{
				return reservationFeature;
			}
			
			[LineNumberTable(199)]
			public virtual global::be.recipe.services.core.CommunicationChannelSpecification getCommunicationChannelSpecification()
			{
				return communicationChannelSpecification;
			}
			
			[LineNumberTable(159)]
			public Profile() : base()
			{
			}
			
			[LineNumberTable(new byte[]
			{
				159, 96, 162, 104
			})]
			public virtual void setReservationFeature(global::be.recipe.services.core.ReservationFeature value)
			{
				this.reservationFeature = value;
			}

			[LineNumberTable(new byte[]
			{
				159, 90, 162, 104
			})]
			public virtual void setCommunicationChannelSpecification(global::be.recipe.services.core.CommunicationChannelSpecification value)
			{
				this.communicationChannelSpecification = value;
			}
		}
	}
}
