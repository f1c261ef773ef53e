/*
 * Wraps a prescription service so that the items of a listing are deciphered ahead of use on a
 * shared pool of ten threads. Each item is wrapped in an object whose constructor reads the
 * prescription content once and keeps either the text or the decipher error. prefetch turns a
 * stream of items into a list of futures, so every task is submitted before the first one is
 * awaited. It then maps each future back to its result in the original order. The three list
 * overloads send prescriber, executor and patient requests through suppliers that build these
 * prefetched streams.
 */
#pragma warning disable 1591
#pragma warning disable 109
namespace be.recipe.api
{
	public class PrefetchingPrescriptionService : global::be.recipe.api.PrescriptionService.Ciphering.Simplified.Wrapper
	{
		/// <summary>
		/// One fixed pool, created in the static constructor and shared by every instance and every
		/// list call, so tasks from concurrent listings queue behind each other.
		/// </summary>
		private static readonly global::java.util.concurrent.ExecutorService threadpool;

		/// <summary>
		/// Calls not overridden here go to target through the base wrapper.
		/// </summary>
		public PrefetchingPrescriptionService(global::be.recipe.api.PrescriptionService.Ciphering.Simplified target)
			: base(target)
		{
		}

		/// <summary>
		/// Collecting to a list forces toFuture to run for every element, submitting all tasks,
		/// before anything downstream is consumed. The second map then blocks on each future in
		/// list order. For three items, three tasks are submitted at once, and the results come out
		/// in the order the items arrived, not the order the tasks finish.
		/// </summary>
		private static global::java8.util.stream.Stream prefetch(global::java8.util.stream.Stream stream, global::java8.util.function.Function transformer)
		{
			return global::java8.util.stream.StreamSupport.stream((global::java.util.Collection)(global::java.util.List)(object)stream.map(toFuture(transformer)).collect(global::java8.util.stream.Collectors.toList())).map((global::java8.util.function.Function)new PrefetchingPrescriptionService.FutureResolver());
		}

		/// <summary>
		/// The returned function only submits work and yields a Future. The transformation itself
		/// runs later on a pool thread.
		/// </summary>
		private static global::java8.util.function.Function toFuture(global::java8.util.function.Function factory)
		{
			return new PrefetchingPrescriptionService.FutureFactory(factory);
		}

		/// <summary>
		/// The prescriber listing calls the target at once. Only the per-item decipher work is
		/// deferred, to a supplier bound to the same res.
		/// </summary>
		public override global::be.recipe.api.prescriber.ListPrescriptions.PartialResult list(global::be.recipe.api.prescriber.ListPrescriptions request)
		{
			global::be.recipe.api.prescriber.ListPrescriptions.PartialResult res = base.list(request);
			// The same res is passed both to wrap and to the supplier, which reads its items and
			// its hasMore flag.
			return global::be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(res, ((global::java8.util.function.Supplier)new global::be.recipe.api.PrefetchingPrescriptionService.PrescriberResultSupplier(this, res)));
		}

		/// <summary>
		/// The target is not called here. The request is kept in a supplier, and the listing and
		/// prefetch run only when that supplier's get is called.
		/// </summary>
		public override global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListPrescriptions request)
		{
			return global::be.recipe.api.series.PartialResult.Simple.of((global::java8.util.function.Supplier)new PrefetchingPrescriptionService.ExecutorPrescriptionsSupplier(this, request));
		}

		/// <summary>
		/// Same deferred pattern as the executor overload, for patient requests.
		/// </summary>
		public override global::be.recipe.api.series.PartialResult list(global::be.recipe.api.patient.ListPrescriptions request)
		{
			return global::be.recipe.api.series.PartialResult.Simple.of((global::java8.util.function.Supplier)new PrefetchingPrescriptionService.PatientPrescriptionsSupplier(this, request));
		}

		/// <summary>
		/// Runs the static initialiser (the shared thread pool) before first use.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Ten threads bound how many items are deciphered at the same time across all instances.
		/// Further tasks wait in the pool's queue.
		/// </summary>
		static PrefetchingPrescriptionService()
		{
			threadpool = global::java.util.concurrent.Executors.newFixedThreadPool(10);
		}

		/// <summary>
		/// Turns an already fetched prescriber partial result into a series partial result whose
		/// items are prefetched.
		/// </summary>
		internal class PrescriberResultSupplier : global::java8.util.function.Supplier
		{
			private readonly global::be.recipe.api.PrefetchingPrescriptionService service;

			private readonly global::be.recipe.api.prescriber.ListPrescriptions.PartialResult lppr;

			internal PrescriberResultSupplier(global::be.recipe.api.PrefetchingPrescriptionService service, global::be.recipe.api.prescriber.ListPrescriptions.PartialResult lppr)
			{
				this.service = service;
				this.lppr = lppr;
			}

			public virtual object get()
			{
				// A stream supplier is handed over rather than a stream, so submission to the pool
				// starts only when it is asked for. hasMore is copied from the source result.
				return global::be.recipe.api.series.PartialResult.Simple.of(global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem.stream(lppr)).hasMore(lppr.hasMore());
			}
		}

		internal class ExecutorPrescriptionsSupplier : global::java8.util.function.Supplier
		{
			private readonly global::be.recipe.api.PrefetchingPrescriptionService service;

			private readonly global::be.recipe.api.executor.ListPrescriptions lp;

			public virtual object get()
			{
				// Casts the wrapped target to the executor command type, so a target of another
				// type fails here with a cast error. Each plain-text item of the listing then goes
				// through ExecutorItemWrapper on a pool thread.
				return global::be.recipe.api.PrefetchingPrescriptionService.prefetch(((global::be.recipe.api.executor.ListPrescriptions.Command)service.target).list(lp).stream(), ((global::java8.util.function.Function)new PrefetchingPrescriptionService.ExecutorPrescriptionsSupplier.ExecutorItemWrapper(this)));
			}

			internal ExecutorPrescriptionsSupplier(global::be.recipe.api.PrefetchingPrescriptionService service, global::be.recipe.api.executor.ListPrescriptions lp)
			{
				this.service = service;
				this.lp = lp;
			}

			/// <summary>
			/// Runs on a pool thread, where building the wrapper is what deciphers the item.
			/// </summary>
			internal class ExecutorItemWrapper : global::java8.util.function.Function
			{
				private readonly global::be.recipe.api.PrefetchingPrescriptionService.ExecutorPrescriptionsSupplier supplier;

				internal ExecutorItemWrapper(global::be.recipe.api.PrefetchingPrescriptionService.ExecutorPrescriptionsSupplier supplier)
				{
					this.supplier = supplier;
				}

				public virtual global::be.recipe.api.executor.ListPrescriptions.Response.PlainText apply(global::be.recipe.api.executor.ListPrescriptions.Response.PlainText plainText)
				{
					return new global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsExecutorItem(plainText);
				}

				/// <summary>
				/// Untyped entry point used by the stream. It casts the element and forwards it to
				/// the typed overload.
				/// </summary>
				public virtual object apply(object obj)
				{
					return apply((global::be.recipe.api.executor.ListPrescriptions.Response.PlainText)obj);
				}
			}
		}

		internal class PatientPrescriptionsSupplier : global::java8.util.function.Supplier
		{
			private readonly global::be.recipe.api.PrefetchingPrescriptionService service;

			private readonly global::be.recipe.api.patient.ListPrescriptions lp;

			internal PatientPrescriptionsSupplier(global::be.recipe.api.PrefetchingPrescriptionService service, global::be.recipe.api.patient.ListPrescriptions lp)
			{
				this.service = service;
				this.lp = lp;
			}

			public virtual object get()
			{
				// Same flow as the executor supplier, with the patient command type and item
				// wrapper.
				return global::be.recipe.api.PrefetchingPrescriptionService.prefetch(((global::be.recipe.api.patient.ListPrescriptions.Command)service.target).list(lp).stream(), ((global::java8.util.function.Function)new PrefetchingPrescriptionService.PatientPrescriptionsSupplier.PatientItemWrapper(this)));
			}

			internal class PatientItemWrapper : global::java8.util.function.Function
			{
				private readonly global::be.recipe.api.PrefetchingPrescriptionService.PatientPrescriptionsSupplier supplier;

				internal PatientItemWrapper(global::be.recipe.api.PrefetchingPrescriptionService.PatientPrescriptionsSupplier supplier)
				{
					this.supplier = supplier;
				}

				public virtual global::be.recipe.api.patient.ListPrescriptions.Response.PlainText apply(global::be.recipe.api.patient.ListPrescriptions.Response.PlainText plainText)
				{
					return new global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPatientItem(plainText);
				}

				public virtual object apply(object obj)
				{
					return apply((global::be.recipe.api.patient.ListPrescriptions.Response.PlainText)obj);
				}
			}
		}

		/// <summary>
		/// Blocks until the task behind a future has finished. Interruption and execution failures
		/// are rethrown wrapped in RuntimeException, so they surface to whoever reads the stream.
		/// </summary>
		internal sealed class FutureResolver : global::java8.util.function.Function
		{
			public object apply(global::java.util.concurrent.Future future)
			{
				try
				{
					return future.get();
				}
				catch (global::java.lang.InterruptedException e)
				{
					throw new global::java.lang.RuntimeException(e);
				}
				catch (global::java.util.concurrent.ExecutionException ex)
				{
					throw new global::java.lang.RuntimeException(ex);
				}
			}

			internal FutureResolver()
			{
			}

			public object apply(object obj)
			{
				return apply((global::java.util.concurrent.Future)obj);
			}
		}

		internal sealed class FutureFactory : global::java8.util.function.Function
		{
			private readonly global::java8.util.function.Function factory;

			internal FutureFactory(global::java8.util.function.Function factory)
			{
				this.factory = factory;
			}

			/// <summary>
			/// Submits one task per element. The returned future is what prefetch collects.
			/// </summary>
			public object apply(object prescription)
			{
				return global::be.recipe.api.PrefetchingPrescriptionService.threadpool.submit(((global::java.util.concurrent.Callable)new PrefetchingPrescriptionService.FutureFactory.TransformTask(this, prescription)));
			}

			internal class TransformTask : global::java.util.concurrent.Callable
			{
				private readonly global::be.recipe.api.PrefetchingPrescriptionService.FutureFactory owner;

				private readonly object obj;

				internal TransformTask(global::be.recipe.api.PrefetchingPrescriptionService.FutureFactory owner, object obj)
				{
					this.owner = owner;
					this.obj = obj;
				}

				/// <summary>
				/// Applies the wrapped function on the pool thread that runs this task.
				/// </summary>
				public virtual object call()
				{
					return owner.factory.apply(obj);
				}
			}
		}

		/// <summary>
		/// Deciphers once in its constructor and replays the outcome. prescriptionContent returns
		/// the stored text, or throws the same stored Undecipherable on every call.
		/// </summary>
		internal class PrefetchedListPrescriptionsAsExecutorItem : global::be.recipe.api.executor.ListPrescriptions.Response.PlainText.Wrapper
		{
			private string myPrescriptionResult;

			private global::be.recipe.api.crypto.Cipher.Undecipherable exception;

			public PrefetchedListPrescriptionsAsExecutorItem(global::be.recipe.api.executor.ListPrescriptions.Response.PlainText target)
				: base(target)
			{
				// This default text is replaced by a successful read below. If deciphering fails,
				// exception is set instead, and prescriptionContent throws rather than returning
				// this text.
				this.myPrescriptionResult = "non decipherable";
				try
				{
					// This call is the work the pool runs ahead of the consumer. Only
					// Undecipherable is caught, so any other exception escapes the constructor and
					// reaches FutureResolver wrapped in an ExecutionException.
					myPrescriptionResult = target.prescriptionContent();
				}
				catch (global::be.recipe.api.crypto.Cipher.Undecipherable e)
				{
					exception = e;
				}
			}

			public override string prescriptionContent()
			{
				// The exception is checked before the text, so a failed item never yields the
				// default text.
				if (exception != null)
				{
					throw exception;
				}
				return myPrescriptionResult;
			}
		}

		/// <summary>
		/// Same capture-and-replay as the executor item, for patient listings.
		/// </summary>
		internal class PrefetchedListPrescriptionsAsPatientItem : global::be.recipe.api.patient.ListPrescriptions.Response.PlainText.Wrapper
		{
			private string myPrescriptionResult;

			private global::be.recipe.api.crypto.Cipher.Undecipherable exception;

			public PrefetchedListPrescriptionsAsPatientItem(global::be.recipe.api.patient.ListPrescriptions.Response.PlainText target)
				: base(target)
			{
				this.myPrescriptionResult = "non decipherable";
				try
				{
					myPrescriptionResult = target.prescriptionContent();
				}
				catch (global::be.recipe.api.crypto.Cipher.Undecipherable e)
				{
					exception = e;
				}
			}

			public override string prescriptionContent()
			{
				if (exception != null)
				{
					throw exception;
				}
				return myPrescriptionResult;
			}
		}

		/// <summary>
		/// Same capture-and-replay, for prescriber listings. It also holds the factory methods that
		/// PrescriberResultSupplier uses.
		/// </summary>
		internal class PrefetchedListPrescriptionsAsPrescriberItem : global::be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Wrapper
		{
			private string myPrescriptionResult;

			private global::be.recipe.api.crypto.Cipher.Undecipherable exception;

			public PrefetchedListPrescriptionsAsPrescriberItem(global::be.recipe.api.prescriber.ListPrescriptions.Response.PlainText target)
				: base(target)
			{
				this.myPrescriptionResult = "non decipherable";
				try
				{
					myPrescriptionResult = target.prescriptionContent();
				}
				catch (global::be.recipe.api.crypto.Cipher.Undecipherable e)
				{
					exception = e;
				}
			}

			public override string prescriptionContent()
			{
				if (exception != null)
				{
					throw exception;
				}
				return myPrescriptionResult;
			}

			/// <summary>
			/// Returns a supplier rather than a stream, so the items go to the pool only when get
			/// is called.
			/// </summary>
			public static global::java8.util.function.Supplier stream(global::be.recipe.api.prescriber.ListPrescriptions.PartialResult target)
			{
				return new PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem.PrescriberItemStreamSupplier(target);
			}

			/// <summary>
			/// Each call returns a new wrapping function that builds one prefetched item per
			/// plain-text element.
			/// </summary>
			public static global::java8.util.function.Function wrap()
			{
				return new PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem.PrescriberItemWrapper();
			}

			internal sealed class PrescriberItemStreamSupplier : global::java8.util.function.Supplier
			{
				private readonly global::be.recipe.api.prescriber.ListPrescriptions.PartialResult lppr;

				internal PrescriberItemStreamSupplier(global::be.recipe.api.prescriber.ListPrescriptions.PartialResult lppr)
				{
					this.lppr = lppr;
				}

				/// <summary>
				/// Each call to get calls lppr.stream() again and submits that stream's items to
				/// the pool.
				/// </summary>
				public object get()
				{
					return global::be.recipe.api.PrefetchingPrescriptionService.prefetch(lppr.stream(), global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem.wrap());
				}
			}

			internal sealed class PrescriberItemWrapper : global::java8.util.function.Function
			{
				internal PrescriberItemWrapper()
				{
				}

				/// <summary>
				/// Called on a pool thread, so the decipher step inside the constructor runs there.
				/// </summary>
				public global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem apply(global::be.recipe.api.prescriber.ListPrescriptions.Response.PlainText plainText)
				{
					return new global::be.recipe.api.PrefetchingPrescriptionService.PrefetchedListPrescriptionsAsPrescriberItem(plainText);
				}

				public object apply(object obj)
				{
					return apply((global::be.recipe.api.prescriber.ListPrescriptions.Response.PlainText)obj);
				}
			}
		}
	}
}
