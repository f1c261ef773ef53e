// Stand-in for javax.xml.bind.JAXBElement: an element name with its declared type, scope and value.
using System;

namespace javax.xml.bind
{
	/// <summary>
	/// Lacks JAXB's setValue, getScope, isNil and the three-argument constructor.
	/// </summary>
	[Serializable]
	public class JAXBElement : java.lang.Object
	{
		protected javax.xml.@namespace.QName name;
		protected java.lang.Class declaredType;
		protected java.lang.Class scope;
		protected object value;

		public JAXBElement(javax.xml.@namespace.QName name, java.lang.Class declaredType, java.lang.Class scope, object value)
		{
			if (name == null)
				throw new java.lang.IllegalArgumentException("name is null");
			if (declaredType == null)
				throw new java.lang.IllegalArgumentException("declaredType is null");
			this.name = name;
			this.declaredType = declaredType;
			this.scope = scope;
			this.value = value;
		}

		public virtual javax.xml.@namespace.QName getName() => name;

		public virtual java.lang.Class getDeclaredType() => declaredType;

		public virtual object getValue() => value;
	}
}
