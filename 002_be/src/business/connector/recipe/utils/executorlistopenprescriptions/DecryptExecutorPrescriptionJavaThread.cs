/*
 * Runs one ExecutorDecryptPrescriptionTask on its own Java thread. run only invokes the task,
 * execute starts the thread, and the prescription and error getters read straight from the task. A
 * caller therefore calls execute first and reads the results only after the task has run, because
 * before that they show the task's state before decryption.
 */
using System.Runtime.CompilerServices;
using be.business.connector.core.exceptions;
using be.business.connector.recipe.executor.dto;
using be.recipe.services.executor;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.lang.reflect;

namespace be.business.connector.recipe.utils.executorlistopenprescriptions
{
    [Implements(new string[]
			{
				"be.business.connector.recipe.utils.executorlistopenprescriptions.DecryptExecutorPrescriptionThread"
			})]
    public class DecryptExecutorPrescriptionJavaThread : Thread, DecryptPrescriptionThread, DecryptExecutorPrescriptionThread
    {
		// Instance initializers
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		ExecutorDecryptPrescriptionTask task;
        // Constructors
        [LineNumberTable(new byte[]
			{
				159, 140, 130, 105, 104
			})]
        public DecryptExecutorPrescriptionJavaThread(ExecutorDecryptPrescriptionTask task)
		{
			this.task = task;
		}


        // Methods
        [LineNumberTable(new byte[]
			{
				159, 138, 66, 110
			})]
        public override void run() => this.task.run();

        // Calls start, not run, so the task runs on the new thread and execute returns at once; a
        // second call throws IllegalThreadStateException from Thread.start.
        [LineNumberTable(new byte[]
			{
				159, 137, 98, 105
			})]
        public virtual void execute() => this.start();

        [LineNumberTable((ushort)26)]
        public virtual GetOpenPrescriptionForExecutor getPrescription() => this.task.getPrescription();

        [LineNumberTable((ushort)32)]
        public virtual IntegrationModuleException getError() => this.task.getError();
    }
}
