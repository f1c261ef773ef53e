/*
 * Represents one batch of results as a re-streamable source of items plus a hasMore flag that says
 * more items exist beyond this batch. Simple gets a new stream from its Supplier on every stream,
 * list or collect call. Its map and filter therefore return a new Simple whose supplier re-streams
 * the source and transforms it lazily, and copy the flag as it stands at that moment. Wrapper
 * forwards stream and hasMore to another PartialResult and builds derived results the same way.
 * buffered drains a result once into a list so later streams no longer touch the source.
 */
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.recipe.api.series
{
  public interface PartialResult
  {
      Stream stream();

      List list();

      bool hasMore();

      PartialResult filter(Predicate p);

      PartialResult map(Function f);

      object collect(Collector c);

    public class Simple : java.lang.Object, PartialResult
    {
        public static PartialResult.Simple of(Supplier supplier) {
            return new PartialResult.Simple(supplier);
        }

        /// <summary>
        /// Mutates this instance and returns it for chaining; results already derived by map or
        /// filter keep the flag they copied earlier.
        /// </summary>
        public virtual PartialResult hasMore(bool hasMore) {
            moreResults = hasMore;
            return this;
        }

        /// <summary>
        /// moreResults is never set here, so an empty result reports hasMore as false.
        /// </summary>
        public static PartialResult empty() {
            return new PartialResult.Simple(new PartialResult.Simple.EmptySupplier());
        }

        public Simple(Supplier supplier) {
            this.supplier = supplier;
        }

        /// <summary>
        /// Calls supplier.get anew each time, so a Mapped or Filtered supplier re-runs its
        /// transformer or predicate over the source on every call.
        /// </summary>
        public virtual Stream stream() {
            return (Stream) this.supplier.get();
        }

        /// <summary>
        /// A single Supplier argument binds to the of(Supplier) overload instead of becoming one
        /// item; callers below cast to Supplier for that reason.
        /// </summary>
        [SafeVarargs]
        public static PartialResult.Simple of(params object[] it) {
            return new PartialResult.Simple(new PartialResult.Simple.ArraySupplier(it));
        }

        /// <summary>
        /// Streams the source exactly once and copies its hasMore flag; repeated streams of the
        /// result then iterate the stored list.
        /// </summary>
        public static PartialResult buffered(PartialResult it) {
            List items = (List) it.stream().collect(Collectors.toList());
            return PartialResult.Simple.of((Supplier) new PartialResult.Simple.ListSupplier(items)).hasMore(it.hasMore());
        }

        /// <summary>
        /// Builds a new List on each call, re-running the supplier chain.
        /// </summary>
        public virtual List list() {
            return (List) ((Stream) this.supplier.get()).collect(Collectors.toList());
        }

        public virtual bool hasMore() {
            return this.moreResults;
        }

        /// <summary>
        /// Nothing is transformed here; transformer runs only when the returned result is streamed,
        /// and again on each later stream.
        /// </summary>
        public virtual PartialResult map(Function transformer) {
            return PartialResult.Simple.of((Supplier) new PartialResult.Simple.MappedSupplier(this, transformer)).hasMore(this.moreResults);
        }

        public virtual PartialResult filter(Predicate predicate) {
            return PartialResult.Simple.of((Supplier) new PartialResult.Simple.FilteredSupplier(this, predicate)).hasMore(this.moreResults);
        }

        public virtual object collect(Collector collector) {
            return this.stream().collect(collector);
        }

        /// <summary>
        /// Produces the stream for every read; set once in the constructor.
        /// </summary>
        private Supplier supplier;

        /// <summary>
        /// Defaults to false until hasMore(bool) sets it.
        /// </summary>
        private bool moreResults;
      
        internal sealed class ArraySupplier : java.lang.Object, Supplier
        {
            public Stream get() {
                // Arrays.asList is a view of the array, so a later change to the array shows up in
                // the next stream.
                return StreamSupport.stream(Arrays.asList(this.items));
            }

            /// <summary>
            /// The untyped Supplier.get forwards to the typed get.
            /// </summary>
            object Supplier.get() {
                return this.get();
            }

            internal ArraySupplier(object[] items) {
                this.items = items;
            }

            internal object[] items;
        }

        internal sealed class EmptySupplier : java.lang.Object, Supplier
        {
            public Stream get() {
                return StreamSupport.stream(Collections.emptyList());
            }

            object Supplier.get() {
                return this.get();
            }

            internal EmptySupplier() {
            }
        }

        internal sealed class ListSupplier : java.lang.Object, Supplier
        {
            public Stream get() {
                return StreamSupport.stream(this.items);
            }

            object Supplier.get() {
                return this.get();
            }

            internal ListSupplier(List items) {
                this.items = items;
            }

            internal List items;
        }

        /// <summary>
        /// Holds the source Simple rather than its items, so chained map and filter calls nest
        /// suppliers that are evaluated from the innermost source outward on each stream.
        /// </summary>
        internal class MappedSupplier : java.lang.Object, Supplier
        {
            public virtual Stream get() {
                return this.source.stream().map(this.transformer);
            }

            object Supplier.get() {
                return this.get();
            }

            internal MappedSupplier(PartialResult.Simple source, Function transformer) {
                this.source = source;
                this.transformer = transformer;
            }

            internal Function transformer;

            internal PartialResult.Simple source;
        }

        internal class FilteredSupplier : java.lang.Object, Supplier
        {
            public virtual Stream get() {
                return this.source.stream().filter(this.predicate);
            }

            object Supplier.get() {
                return this.get();
            }

            internal FilteredSupplier(PartialResult.Simple source, Predicate predicate) {
                this.source = source;
                this.predicate = predicate;
            }

            internal Predicate predicate;

            internal PartialResult.Simple source;
        }
    }

    /// <summary>
    /// hasMore and stream read the target live, unlike Simple, which stores its flag.
    /// </summary>
    public class Wrapper : java.lang.Object, PartialResult
    {
        public virtual bool hasMore() {
            return this.target.hasMore();
        }

        public virtual Stream stream() {
            return this.target.stream();
        }

        public Wrapper(PartialResult target) {
            this.target = target;
        }

        /// <summary>
        /// Collects from the target directly, so the target's items are streamed anew on each call.
        /// </summary>
        public virtual List list() {
            return (List) this.target.stream().collect(Collectors.toList());
        }

        public virtual PartialResult filter(Predicate predicate) {
            // Reads this.hasMore() now; a later change in the target is not reflected in the
            // filtered result.
            return PartialResult.Simple.of((Supplier) new PartialResult.Wrapper.FilteredSupplier(this, predicate)).hasMore(this.hasMore());
        }

        public virtual PartialResult map(Function transformer) {
            return PartialResult.Simple.of((Supplier) new PartialResult.Wrapper.MappedSupplier(this, transformer)).hasMore(this.hasMore());
        }

        public virtual object collect(Collector collector) {
            return this.stream().collect(collector);
        }

        private PartialResult target;

        internal class FilteredSupplier : java.lang.Object, Supplier
        {
            internal FilteredSupplier(PartialResult.Wrapper source, Predicate predicate) {
                this.source = source;
                this.predicate = predicate;
            }

            public virtual Stream get() {
                return this.source.stream().filter(this.predicate);
            }

            object Supplier.get() {
                return this.get();
            }

            internal Predicate predicate;

            internal PartialResult.Wrapper source;
        }

        /// <summary>
        /// Streams through the Wrapper, and so through its target, each time get is called.
        /// </summary>
        internal class MappedSupplier : java.lang.Object, Supplier
        {
            internal MappedSupplier(PartialResult.Wrapper source, Function transformer) {
                this.source = source;
                this.transformer = transformer;
            }

            public virtual Stream get() {
                return this.source.stream().map(this.transformer);
            }

            object Supplier.get() {
                return this.get();
            }

            internal Function transformer;

            internal PartialResult.Wrapper source;
        }
    }
  }
}
