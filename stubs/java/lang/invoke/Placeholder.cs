// Stand-in for the java.lang.invoke namespace: imported by the code without any of its types being used.
namespace java.lang.invoke
{
	internal static class NamespacePlaceholder
	{
	}
}
