namespace ExecutorTool.My
{
    /// <summary>
    /// The VB application framework: starts the program with ExecutorTool as main form, and
    /// ends it when that form closes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Diagnostics.DebuggerStepThrough]
        public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThrough]
        protected override void OnCreateMainForm()
        {
            this.MainForm = global::ExecutorTool.My.MyProject.Forms.ExecutorTool;
        }

        [global::System.Diagnostics.DebuggerHidden]
        [global::System.STAThread]
        internal static void Main(string[] Args)
        {
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.Diagnostics.DebuggerHidden]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() : base()
        {
        }
    }
}
