/*
 * Runs, on its own Java thread, a fetch of one prescription by its identifier followed by marking
 * that prescription as delivered. It keeps either the fetched result or the wrapped failure, and
 * the caller reads them through the getters once the thread has ended.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.core.exceptions;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.domain;
using java.lang;

namespace be.business.connector.recipe.utils
{
    public class GetAndMarkAsDeliveredThread : Thread
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string rid;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ExecutorIntegrationModuleV4 module;
        private GetPrescriptionForExecutorResult result;
        private IntegrationModuleException error;

        [LineNumberTable(new byte[] { 159, 137, 162, 120, 191, 40, 6, 98, 141 })]
        public override void run()
        {
            try
            {
                // The mark step runs only after the fetch has returned. A failing fetch skips it,
                // while a failing mark leaves result set alongside error.
                this.result = this.module.getPrescription(this.rid);
                this.module.markAsDelivered(this.rid);
            }
            catch (global::System.Exception e)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(e, ByteCodeHelper.MapFlags.None);
                // A throwable that does not map to a java.lang.Exception, such as an Error, yields
                // null here and is rethrown instead of being stored.
                if (ex == null)
                    throw;
                this.error = new IntegrationModuleException(ex);
            }
        }

        [LineNumberTable(31)]
        public virtual GetPrescriptionForExecutorResult getResult()
        {
            return this.result;
        }

        [LineNumberTable(new byte[] { 159, 139, 162, 105, 104, 104 })]
        public GetAndMarkAsDeliveredThread(string rid, ExecutorIntegrationModuleV4 module)
            : base()
        {
            this.rid = rid;
            this.module = module;
        }

        [LineNumberTable(35)]
        public virtual IntegrationModuleException getError()
        {
            return this.error;
        }
    }
}
