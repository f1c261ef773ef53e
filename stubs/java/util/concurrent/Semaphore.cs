// Stand-in for java.util.concurrent.Semaphore: counting permits, several at once, in arrival order when fair.
using System.Threading;

namespace java.util.concurrent
{
	public class Semaphore : java.lang.Object
	{
		private readonly object gate = new object();
		private readonly bool fair;
		private int permits;
		private long nextTicket;
		private long serving;

		public Semaphore(int permits, bool fair)
		{
			this.permits = permits;
			this.fair = fair;
		}

		public virtual void acquireUninterruptibly() => acquireUninterruptibly(1);

		public virtual void acquireUninterruptibly(int permits)
		{
			if (permits < 0)
				throw new java.lang.IllegalArgumentException();
			lock (gate)
			{
				long ticket = nextTicket++;
				while ((fair && ticket != serving) || this.permits < permits)
					Monitor.Wait(gate);
				this.permits -= permits;
				serving++;
				Monitor.PulseAll(gate);
			}
		}

		public virtual void release()
		{
			lock (gate)
			{
				permits++;
				Monitor.PulseAll(gate);
			}
		}
	}
}
