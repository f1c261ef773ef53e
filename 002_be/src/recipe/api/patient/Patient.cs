/*
 * Models a patient by an ID and holds the patient ID type, which is built only through patientID:
 * that call hands the string to ExtendableString.construct together with a Factory, whose apply
 * reaches the private constructor. Simple is a fixed holder that returns the ID it was given.
 */
using be.recipe.api.text;
using java8.util.function;
using System;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
	public interface Patient
	{
		ID id();

		public class ID : Actor.ID, be.recipe.api.crypto.Message.Cipher.Key.Owner
		{
			public new static ID patientID(System.String it)
			{
				return (ID)ExtendableString.construct(it, new Factory());
			}

			private ID(System.String value) : base(value)
			{
				/* empty */
			}

			public virtual void process(be.recipe.api.Prescription.OnContent processor)
			{
				processor.process(this);
			}

			/// <summary>
			/// Untyped bridge: casts its argument to OnContent, so any other type throws
			/// InvalidCastException before process runs.
			/// </summary>
			public virtual void process(object obj)
			{
				process((be.recipe.api.Prescription.OnContent)obj);
			}

			internal sealed class Factory : java.lang.Object, Function
			{
				internal Factory() : base()
				{
				}

				public ID apply(System.String it)
				{
					return new ID(it);
				}

				public object apply(object obj)
				{
					return apply((System.String)obj);
				}
			}
		}

		public class Simple : java.lang.Object, Patient
		{
			private readonly ID patientId;

			public Simple(ID id)
			{
				patientId = id;
			}

			public virtual ID id()
			{
				return patientId;
			}

			[Obsolete]
			public static ID patientID(System.String it)
			{
				return ID.patientID(it);
			}
		}
	}

}
