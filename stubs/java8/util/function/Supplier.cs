// Stand-in for java8.util.function.Supplier and BooleanSupplier (streamsupport).
namespace java8.util.function
{
	public interface Supplier
	{
		object get();
	}

	public interface BooleanSupplier
	{
		bool getAsBoolean();
	}
}
