// Stand-in for java.lang.Thread over System.Threading.Thread: start() runs run() on a new thread.
namespace java.lang
{
	public class Thread : Object, Runnable
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private global::System.Threading.Thread thread;
		private ClassLoader contextClassLoader;

		public Thread() { }

		private Thread(global::System.Threading.Thread thread) { this.thread = thread; }

		public virtual void run() { }

		public virtual void start()
		{
			lock (this)
			{
				if (thread != null)
					throw new IllegalStateException("Thread already started");
				var parentLoader = currentThread().getContextClassLoader();
				thread = new global::System.Threading.Thread(() =>
				{
					current = this;
					try
					{
						run();
					}
					catch (global::System.Exception e)
					{
						// As in Java, an uncaught exception ends only this thread and is reported.
						global::System.Console.Error.WriteLine("Exception in thread \"" + global::System.Threading.Thread.CurrentThread.ManagedThreadId + "\" " + e);
					}
				});
				contextClassLoader = contextClassLoader ?? parentLoader;
				thread.Start();
			}
		}

		// A .NET thread that Java code did not start is given its Thread object on first use.
		public static Thread currentThread() => current ?? (current = new Thread(global::System.Threading.Thread.CurrentThread));

		public virtual void setContextClassLoader(ClassLoader cl) => contextClassLoader = cl;

		// Waits until run() has ended; a thread never started returns at once.
		public void join() => thread?.Join();

		public string getName() => "Thread-" + (thread ?? global::System.Threading.Thread.CurrentThread).ManagedThreadId;

		internal ClassLoader getContextClassLoader() => contextClassLoader;
	}
}
