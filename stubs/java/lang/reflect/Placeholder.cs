// Stand-in for the java.lang.reflect namespace: imported by the code without any of its types being used.
namespace java.lang.reflect
{
	internal static class NamespacePlaceholder
	{
	}
}
