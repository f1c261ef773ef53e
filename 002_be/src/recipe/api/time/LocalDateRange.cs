/*
 * Represents a span of calendar days as a half-open interval: start is included and end is
 * excluded. The of factory takes the exclusive end directly. ofClosed takes the last included day
 * and moves it forward by one, and getEndInclusive undoes that shift. Nothing checks the order of
 * start and end, so a range whose end is not after its start contains no day.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using cli = System;
using java = java;
using ns = be.recipe.api;
using org = org;

namespace be.recipe.api.time
{
	public class LocalDateRange : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::org.threeten.bp.LocalDate start;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::org.threeten.bp.LocalDate end;

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 138, 130, 105, 104, 104 })]
		private LocalDateRange(global::org.threeten.bp.LocalDate start, global::org.threeten.bp.LocalDate end)
		{
			this.start = start;
			this.end = end;
		}

		[global::IKVM.Attributes.LineNumberTable(11)]
		public static global::be.recipe.api.time.LocalDateRange of(global::org.threeten.bp.LocalDate start, global::org.threeten.bp.LocalDate end)
		{
			return new LocalDateRange(start, end);
		}

		[global::IKVM.Attributes.LineNumberTable(15)]
		public static global::be.recipe.api.time.LocalDateRange ofClosed(global::org.threeten.bp.LocalDate start, global::org.threeten.bp.LocalDate end)
		{
			// For example, ofClosed(d, d.plusDays(2)) stores end d+3. contains then accepts d, d+1
			// and d+2, and getEndInclusive returns d+2.
			return of(start, end.plusDays(1L));
		}

		[global::IKVM.Attributes.LineNumberTable(24)]
		public virtual global::org.threeten.bp.LocalDate getStart()
		{
			return start;
		}

		[global::IKVM.Attributes.LineNumberTable(28)]
		public virtual global::org.threeten.bp.LocalDate getEnd()
		{
			return end;
		}

		[global::IKVM.Attributes.LineNumberTable(32)]
		public virtual global::org.threeten.bp.LocalDate getEndInclusive()
		{
			return end.minusDays(1L);
		}

		[global::IKVM.Attributes.LineNumberTable(36)]
		public virtual bool contains(global::org.threeten.bp.LocalDate dt)
		{
			// Start is inclusive (the date is not before start) and end is exclusive (the date is
			// strictly before end).
			return !dt.isBefore(start) && dt.isBefore(end);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 132, 98, 106, 110, 104 })]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			LocalDateRange other = o as LocalDateRange;
			if (other == null)
			{
				return false;
			}
			// Compares the stored exclusive ends, so of(a, b) equals ofClosed(a, b.minusDays(1)).
			// A null start or end makes this throw.
			return start.equals(other.start) && end.equals(other.end);
		}

		[global::IKVM.Attributes.LineNumberTable(49)]
		public override int hashCode()
		{
			// Hashes the same two fields that equals compares, which keeps the two consistent.
			return global::java.util.Objects.hash(new object[] { start, end });
		}

		[global::IKVM.Attributes.LineNumberTable(54)]
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("LocalDateRange{start=").append((object)start).append(", end=").append((object)end).append('}').toString();
		}
	}
}
