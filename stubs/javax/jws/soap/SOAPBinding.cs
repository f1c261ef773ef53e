// Stand-in for the javax.jws.soap.SOAPBinding annotation and its ParameterStyle enum. In an attribute argument C# needs
// a constant, so ParameterStyle.BARE and ParameterStyle.__Enum.BARE are both constants of the __Enum.
using System;

namespace javax.jws.soap
{
	public interface SOAPBinding
	{
		public sealed class ParameterStyle : java.lang.Object
		{
			private ParameterStyle() { }

			public const __Enum BARE = __Enum.BARE;

			[Serializable]
			public enum __Enum
			{
				BARE,
				WRAPPED
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class SOAPBindingAttribute : Attribute, SOAPBinding
	{
		public SOAPBinding.ParameterStyle.__Enum parameterStyle { get; set; } = SOAPBinding.ParameterStyle.__Enum.WRAPPED;
		public SOAPBinding.ParameterStyle.__Enum ParameterStyle { get => parameterStyle; set => parameterStyle = value; }
	}
}
