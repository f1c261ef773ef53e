/*
 * A double-dispatch contract in which visit takes a Visitor holding one on overload per viewer
 * kind.
 */
using be.recipe.api.viewer;

namespace be.recipe.api.executor
{
    public interface ExecutorViewer
    {
        void visit(ExecutorViewer.Visitor evv);


        public interface Visitor
        {
            void on(PatientViewer pv);


            void on(AllViewer av);


            /// <summary>
            /// The name is fully qualified because the enclosing interface is also called
            /// ExecutorViewer.
            /// </summary>
            void on(be.recipe.api.viewer.ExecutorViewer ev);
        }
    }
}
