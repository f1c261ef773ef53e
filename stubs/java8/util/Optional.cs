// Stand-in for java8.util.Optional (streamsupport's backport of java.util.Optional): a value holder that may be empty.
using java8.util.function;

namespace java8.util
{
	public sealed class Optional : java.lang.Object
	{
		private static readonly Optional EMPTY = new Optional(null);

		private readonly object value;

		private Optional(object value) { this.value = value; }

		public static Optional ofNullable(object value) => value == null ? EMPTY : new Optional(value);

		public void ifPresent(Consumer consumer)
		{
			if (value != null)
				consumer.accept(value);
		}

		public Optional map(Function mapper)
		{
			if (mapper == null)
				throw new System.NullReferenceException();
			return value == null ? EMPTY : ofNullable(mapper.apply(value));
		}

		public Optional flatMap(Function mapper)
		{
			if (mapper == null)
				throw new System.NullReferenceException();
			if (value == null)
				return EMPTY;
			var result = (Optional)mapper.apply(value);
			if (result == null)
				throw new System.NullReferenceException();
			return result;
		}

		public object orElse(object other) => value ?? other;

		public object orElseGet(Supplier other) => value ?? other.get();

		public object orElseThrow(Supplier exceptionSupplier)
		{
			if (value != null)
				return value;
			throw (System.Exception)exceptionSupplier.get();
		}

		public override bool equals(object obj) => ReferenceEquals(this, obj) || obj is Optional other && Equals(value, other.value);

		public override int hashCode() => value == null ? 0 : value.GetHashCode();

		public override string toString() => value == null ? "Optional.empty" : "Optional[" + java.lang.Object.instancehelper_toString(value) + "]";
	}
}
