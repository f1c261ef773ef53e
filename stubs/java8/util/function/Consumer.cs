// Stand-in for java8.util.function.Consumer, BiConsumer, IntConsumer, LongConsumer and ObjIntConsumer (streamsupport).
namespace java8.util.function
{
	public interface Consumer
	{
		void accept(object t);
	}

	public interface BiConsumer
	{
		void accept(object t, object u);
	}

	public interface IntConsumer
	{
		void accept(int value);
	}

	public interface LongConsumer
	{
		void accept(long value);
	}

	public interface ObjIntConsumer
	{
		void accept(object t, int value);
	}
}
