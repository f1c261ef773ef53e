// Stand-in for java.util.UUID over System.Guid: random (version 4) identifiers in the canonical lower-case text form.
using System;

namespace java.util
{
	[Serializable]
	public sealed class UUID : java.lang.Object
	{
		private readonly Guid value;

		private UUID(Guid value) { this.value = value; }

		public static UUID randomUUID() => new UUID(Guid.NewGuid());

		public override string toString() => value.ToString("D");

		public override bool equals(object obj) => obj is UUID u && u.value == value;

		public override int hashCode() => value.GetHashCode();
	}
}
