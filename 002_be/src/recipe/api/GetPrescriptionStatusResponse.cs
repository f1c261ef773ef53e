/*
 * Answers a prescription status query with the prescription's status and executor. Simple is a
 * mutable builder whose setters share their names with the getters and return itself for chaining.
 */
using System;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.lang.annotation;
using Exception = global::System.Exception;
using IObject = global::java.lang.Object;
using RuntimeException = global::java.lang.RuntimeException;

namespace be.recipe.api;

public interface GetPrescriptionStatusResponse
{
	Prescription.Status status();

	executor.Executor executor();

	/// <summary>
	/// Both fields start null, so a response built with only response().status(s) still returns
	/// null from executor().
	/// </summary>
	public class Simple : java.lang.Object, GetPrescriptionStatusResponse
	{
		private Prescription.Status prescriptionStatus;

		private executor.Executor prescriptionExecutor;

		[LineNumberTable(19)]
		public static Simple response()
		{
			return new Simple();
		}

		[LineNumberTable(new byte[] { 159, 135, 66, 104 })]
		public virtual Simple status(Prescription.Status status)
		{
			prescriptionStatus = status;
			return this;
		}

		[LineNumberTable(new byte[] { 159, 133, 130, 104 })]
		public virtual Simple executor(executor.Executor executor)
		{
			prescriptionExecutor = executor;
			return this;
		}

		[LineNumberTable(14)]
		public Simple()
		{
		}

		[LineNumberTable(24)]
		public virtual Prescription.Status status()
		{
			return prescriptionStatus;
		}

		[LineNumberTable(34)]
		public virtual executor.Executor executor()
		{
			return prescriptionExecutor;
		}
	}
}
