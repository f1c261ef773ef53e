// Stand-in for java.util.TimeZone over System.TimeZoneInfo: IANA ids, "GMT"/"UTC" and custom "GMT+hh:mm" zones.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace java.util
{
	[Serializable]
	public class TimeZone : java.lang.Object
	{
		private readonly string id;
		private readonly TimeZoneInfo info;

		private TimeZone(string id, TimeZoneInfo info)
		{
			this.id = id;
			this.info = info;
		}

		// Unknown ids give GMT, as in Java.
		public static TimeZone getTimeZone(string id)
		{
			if (id == null)
				throw new java.lang.NullPointerException();
			if (id == "GMT" || id == "UTC" || id == "Z")
				return new TimeZone(id == "Z" ? "GMT" : id, TimeZoneInfo.Utc);
			var custom = Regex.Match(id, @"^GMT([+-])(\d{1,2})(?::?(\d{2}))?$");
			if (custom.Success)
			{
				int hours = int.Parse(custom.Groups[2].Value, CultureInfo.InvariantCulture);
				int minutes = custom.Groups[3].Success ? int.Parse(custom.Groups[3].Value, CultureInfo.InvariantCulture) : 0;
				if (hours > 23 || minutes > 59)
					return getTimeZone("GMT");
				var offset = new TimeSpan(hours, minutes, 0);
				if (custom.Groups[1].Value == "-")
					offset = offset.Negate();
				if (offset == TimeSpan.Zero)
					return getTimeZone("GMT");
				var normalized = "GMT" + custom.Groups[1].Value + hours.ToString("00") + ":" + minutes.ToString("00");
				return new TimeZone(normalized, TimeZoneInfo.CreateCustomTimeZone(normalized, offset, normalized, normalized));
			}
			try
			{
				// Any id the platform resolves is used, Windows ids included where it knows them,
				// while Java gives GMT for ids outside its own database.
				return new TimeZone(id, TimeZoneInfo.FindSystemTimeZoneById(id));
			}
			catch (System.Exception ex) when (ex is TimeZoneNotFoundException || ex is InvalidTimeZoneException)
			{
				return getTimeZone("GMT");
			}
		}

		public static TimeZone getDefault() => new TimeZone(TimeZoneInfo.Local.Id, TimeZoneInfo.Local);

		public virtual int getRawOffset() => (int)info.BaseUtcOffset.TotalMilliseconds;

		// Offset from UTC, daylight saving included, at the given instant.
		public virtual int getOffset(long date) => (int)info.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;

		internal DateTime toLocal(long millis) => Epoch.AddTicks((millis + getOffset(millis)) * TimeSpan.TicksPerMillisecond);

		// Local wall-clock time to instant; a time in a daylight-saving gap or overlap takes the standard offset.
		internal long toMillis(DateTime local)
		{
			var wall = DateTime.SpecifyKind(local, DateTimeKind.Unspecified);
			var offset = info.IsInvalidTime(wall) || info.IsAmbiguousTime(wall) ? info.BaseUtcOffset : info.GetUtcOffset(wall);
			return (wall - Epoch).Ticks / TimeSpan.TicksPerMillisecond - (long)offset.TotalMilliseconds;
		}

		private static readonly DateTime Epoch = new DateTime(1970, 1, 1);

		/// <summary>
		/// Java's Date.toString shows abbreviations such as CET; this stub names only GMT and UTC
		/// and otherwise writes GMT+hh:mm.
		/// </summary>
		internal string shortName(long millis)
		{
			int offset = getOffset(millis);
			if (offset == 0 && (info == TimeZoneInfo.Utc || id == "UTC" || id == "Etc/UTC" || id == "GMT"))
				return id == "GMT" ? "GMT" : "UTC";
			var span = TimeSpan.FromMilliseconds(Math.Abs(offset));
			return "GMT" + (offset < 0 ? "-" : "+") + span.Hours.ToString("00") + ":" + span.Minutes.ToString("00");
		}

		public override bool equals(object obj) => obj is TimeZone z && z.id == id && z.info.HasSameRules(info);

		public override int hashCode() => JavaSemantics.HashCode(id);

		public override string toString() => GetType().FullName + "[id=\"" + id + "\",offset=" + getRawOffset() + "]";
	}
}
