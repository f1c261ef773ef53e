// Stand-in for the javax.jws annotations WebService, WebMethod, WebParam and WebResult (annotation interface + attribute
// class; the named members accept both the Java spelling and the .NET one that the code writes).
using System;

namespace javax.jws
{
	/// <summary>
	/// Unlike javax.jws, the interfaces are empty and the attributes omit elements such as
	/// serviceName, endpointInterface, operationName, exclude, mode and header.
	/// </summary>
	public interface WebService { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class WebServiceAttribute : Attribute, WebService
	{
		public string name { get; set; } = "";
		public string targetNamespace { get; set; } = "";
		public string Name { get => name; set => name = value; }
		public string TargetNamespace { get => targetNamespace; set => targetNamespace = value; }
	}

	public interface WebMethod { }

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class WebMethodAttribute : Attribute, WebMethod
	{
		public string action { get; set; } = "";
		public string Action { get => action; set => action = value; }
	}

	public interface WebParam { }

	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class WebParamAttribute : Attribute, WebParam
	{
		public string name { get; set; } = "";
		public string targetNamespace { get; set; } = "";
		public string partName { get; set; } = "";
		public string Name { get => name; set => name = value; }
		public string TargetNamespace { get => targetNamespace; set => targetNamespace = value; }
		public string PartName { get => partName; set => partName = value; }
	}

	public interface WebResult { }

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.ReturnValue)]
	public sealed class WebResultAttribute : Attribute, WebResult
	{
		public string name { get; set; } = "";
		public string targetNamespace { get; set; } = "";
		public string partName { get; set; } = "";
		public string Name { get => name; set => name = value; }
		public string TargetNamespace { get => targetNamespace; set => targetNamespace = value; }
		public string PartName { get => partName; set => partName = value; }
	}
}
