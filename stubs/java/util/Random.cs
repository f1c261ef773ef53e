// Stand-in for java.util.Random over System.Random.
using System;

namespace java.util
{
	[Serializable]
	public class Random : java.lang.Object
	{
		private readonly System.Random random = new System.Random();

		public Random() { }

		public virtual int nextInt(int bound)
		{
			if (bound <= 0)
				throw new java.lang.IllegalArgumentException("bound must be positive");
			lock (random)
				return random.Next(bound);
		}
	}
}
