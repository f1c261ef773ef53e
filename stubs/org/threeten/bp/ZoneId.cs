// Stand-in for org.threeten.bp.ZoneId: a time zone, over System.TimeZoneInfo.
using System;

namespace org.threeten.bp
{
	public sealed class ZoneId : java.lang.Object
	{
		internal readonly TimeZoneInfo zone;

		private ZoneId(TimeZoneInfo zone) { this.zone = zone; }

		public static ZoneId systemDefault() => new ZoneId(TimeZoneInfo.Local);

		public override bool equals(object obj) => obj is ZoneId other && other.zone.Id == zone.Id;

		public override int hashCode() => zone.Id.GetHashCode();

		/// <summary>
		/// On Windows this is a Windows zone name, not an IANA id.
		/// </summary>
		public override string toString() => zone.Id;
	}
}
