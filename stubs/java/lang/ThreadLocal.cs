// Stand-in for java.lang.ThreadLocal over System.Threading.ThreadLocal.
namespace java.lang
{
	public class ThreadLocal : Object
	{
		private readonly global::System.Threading.ThreadLocal<object> value = new global::System.Threading.ThreadLocal<object>();

		public ThreadLocal() { }

		/// <summary>
		/// Never calls initialValue(); unset reads give null.
		/// </summary>
		public virtual object get() => value.Value;

		public virtual void set(object v) => value.Value = v;
	}
}
