// Stand-in for java.lang.Iterable; implementers give forEach the Java default by calling __DefaultMethods.forEach(this, action).
namespace java.lang
{
	public interface Iterable
	{
		java.util.Iterator iterator();

		void forEach(java.util.function.Consumer action);

		public static class __DefaultMethods
		{
			public static void forEach(Iterable self, java.util.function.Consumer action)
			{
				if (action == null)
					throw new NullPointerException();
				for (var it = self.iterator(); it.hasNext();)
					action.accept(it.next());
			}
		}
	}
}
