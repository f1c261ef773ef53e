// Stand-in for java8.util.Spliterator (streamsupport): only the element-at-a-time traversal the wrapping spliterator uses.
using java8.util.function;

namespace java8.util
{
	public interface Spliterator
	{
		bool tryAdvance(Consumer action);
	}
}
