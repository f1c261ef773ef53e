using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// A message text with the language it is written in.
	/// </summary>
	[XmlType(Name="LocalisedString", PropOrder=new string[] {  })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class LocalisedString : global::java.lang.Object
	{
		// The text itself is the element content; the language travels as an attribute.
		[javax.xml.bind.annotation.XmlValueAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlValue;" })]
		protected internal string value;

		[XmlAttribute(Name="lang")]
		protected internal global::be.recipe.services.core.LangageType lang;

		public LocalisedString()
		{
		}

		public virtual string getValue()
		{
			return value;
		}

		public virtual global::be.recipe.services.core.LangageType getLang()
		{
			return lang;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
		}

		public virtual void setLang(global::be.recipe.services.core.LangageType value)
		{
			lang = value;
		}
	}
}
