// Stand-in for java.util.Iterator and java.util.Enumeration (erased, as IKVM compiled them).
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();
	}

	public interface Enumeration
	{
		bool hasMoreElements();

		object nextElement();
	}
}
