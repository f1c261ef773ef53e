using global::System;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Configuration;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;

namespace ExecutorTool.My
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        private static object addedHandlerLockObject = new object();

        public MySettings()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e)
        {
            if (global::ExecutorTool.My.MyProject.Application.SaveMySettingsOnExit)
			MySettingsProperty.Settings.Save();
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    object obj = addedHandlerLockObject;
                    bool lockTaken = false;
                    try
                    {
                        global::System.Threading.Monitor.Enter(obj, ref lockTaken);
                        if (!addedHandler)
                        {
                            global::ExecutorTool.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                            global::System.Threading.Monitor.Exit(obj);
                    }
                }

                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("user01")]
        public string D
        {
            get { return global::System.Convert.ToString(this["D"]); }
        }
    }

    [global::Microsoft.VisualBasic.HideModuleName]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal static class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeyword("My.Settings")]
        internal static global::ExecutorTool.My.MySettings Settings
        {
            get { return global::ExecutorTool.My.MySettings.Default; }
        }
    }
}
