// Stand-in for java.util.Date: an instant in milliseconds since 1970-01-01T00:00:00Z.
using System;
using System.Globalization;

namespace java.util
{
	[Serializable]
	public class Date : java.lang.Object
	{
		private long fastTime;

		public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }

		public Date(long date) { fastTime = date; }

		public virtual long getTime() => fastTime;

		public override bool equals(object obj) => obj is Date d && d.getTime() == fastTime;

		public override int hashCode() => (int)(fastTime ^ (long)((ulong)fastTime >> 32));

		// Java's form "EEE MMM dd HH:mm:ss zzz yyyy" in the default time zone.
		public override string toString()
		{
			var zone = TimeZone.getDefault();
			var local = zone.toLocal(fastTime);
			return local.ToString("ddd MMM dd HH:mm:ss ", CultureInfo.InvariantCulture) + zone.shortName(fastTime) + local.ToString(" yyyy", CultureInfo.InvariantCulture);
		}
	}
}
