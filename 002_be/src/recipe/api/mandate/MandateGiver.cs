/*
 * Identifies the person granting a mandate by patient ID and name; Simple fills these fields
 * through chained setters that return itself.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using IObject = global::java.lang.Object;
using RuntimeException = global::java.lang.RuntimeException;

namespace be.recipe.api.mandate;

public interface MandateGiver
{
	patient.Patient.ID id();

	string firstName();

	string lastName();

	public class Simple : IObject, MandateGiver
	{
		private patient.Patient.ID giverId;

		private string giverFirstName;

		private string giverLastName;

		/// <summary>
		/// Shortcut that sets only the ID; the first and last names stay null until set, e.g.
		/// mandateGiver(id).firstName(f).lastName(l).
		/// </summary>
		[LineNumberTable(32)]
		public static MandateGiver.Simple mandateGiver(patient.Patient.ID id)
		{
			return new MandateGiver.Simple().id(id);
		}

		[LineNumberTable(new byte[] { 159, 132, 98, 104 })]
		public virtual MandateGiver.Simple firstName(string firstName)
		{
			giverFirstName = firstName;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 131, 130, 104 })]
		public virtual MandateGiver.Simple lastName(string lastName)
		{
			giverLastName = lastName;
			return this;
		}

		[LineNumberTable(12)]
		public Simple()
		{
		}

		/// <summary>
		/// Overload of the id() getter that stores the value, null included, and returns this.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 133, 66, 104 })]
		public virtual MandateGiver.Simple id(patient.Patient.ID id)
		{
			giverId = id;
			return this;
		}

		[LineNumberTable(18)]
		public virtual patient.Patient.ID id()
		{
			return giverId;
		}

		[LineNumberTable(23)]
		public virtual string firstName()
		{
			return giverFirstName;
		}

		[LineNumberTable(28)]
		public virtual string lastName()
		{
			return giverLastName;
		}
	}
}
