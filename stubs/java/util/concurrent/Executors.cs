// Stand-in for java.util.concurrent.Callable, Future, ExecutorService, Executors and ExecutionException:
// a fixed pool of background threads taking tasks in order from a queue.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace java.util.concurrent
{
	public interface Callable
	{
		object call();
	}

	public interface Future
	{
		object get();
	}

	public interface ExecutorService
	{
		Future submit(Callable task);
	}

	public class Executors : java.lang.Object
	{
		private Executors() { }

		public static ExecutorService newFixedThreadPool(int nThreads)
		{
			if (nThreads <= 0)
				throw new java.lang.IllegalArgumentException();
			return new FixedThreadPool(nThreads);
		}

		private sealed class FixedThreadPool : java.lang.Object, ExecutorService
		{
			private readonly BlockingCollection<Task> queue = new BlockingCollection<Task>();

			internal FixedThreadPool(int nThreads)
			{
				for (int i = 0; i < nThreads; i++)
				{
					// Workers are background threads, so they never keep the process alive; the
					// JDK's default thread factory makes non-daemon threads, which keep it running
					// until the pool is shut down.
					var worker = new Thread(Work) { IsBackground = true, Name = "pool-thread-" + (i + 1) };
					worker.Start();
				}
			}

			private void Work()
			{
				foreach (var task in queue.GetConsumingEnumerable())
					task.Run();
			}

			public Future submit(Callable task)
			{
				if (task == null)
					throw new java.lang.NullPointerException();
				var future = new Task(task);
				queue.Add(future);
				return future;
			}
		}

		private sealed class Task : java.lang.Object, Future
		{
			private readonly Callable callable;
			private readonly ManualResetEventSlim done = new ManualResetEventSlim(false);
			private object result;
			private Exception failure;

			internal Task(Callable callable) { this.callable = callable; }

			internal void Run()
			{
				try
				{
					result = callable.call();
				}
				catch (Exception e)
				{
					failure = e;
				}
				finally
				{
					done.Set();
				}
			}

			public object get()
			{
				done.Wait();
				if (failure != null)
					throw new ExecutionException(failure);
				return result;
			}
		}
	}

	[Serializable]
	public class ExecutionException : java.lang.Exception
	{
		public ExecutionException(Exception cause) : base(cause) { }
	}
}
