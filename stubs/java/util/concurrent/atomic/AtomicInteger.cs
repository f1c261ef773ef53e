// Stand-in for java.util.concurrent.atomic.AtomicInteger, over System.Threading.Interlocked.
using System.Threading;

namespace java.util.concurrent.atomic
{
	public class AtomicInteger : java.lang.Object
	{
		private int value;

		public virtual int incrementAndGet() => Interlocked.Increment(ref value);

		public override string toString() => Volatile.Read(ref value).ToString();
	}
}
