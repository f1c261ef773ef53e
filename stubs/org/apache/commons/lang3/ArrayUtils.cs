// Stand-in for org.apache.commons.lang3.ArrayUtils: isEmpty on byte arrays (null or zero length).
namespace org.apache.commons.lang3
{
	public class ArrayUtils : java.lang.Object
	{
		public static bool isEmpty(byte[] array) => array == null || array.Length == 0;
	}
}
