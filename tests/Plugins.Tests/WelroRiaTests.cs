using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Genetec.Sdk;
using WelroRia.Task;
using Xunit;

namespace Plugins.Tests
{
    [Collection("Host")]
    public class WelroRiaTests
    {
        private const string KeyPath = @"SOFTWARE\garsaVik\iCT\Genetec\";

        /// <summary>
        /// The task as its constructor leaves it, less the icons: WPF does not run under Mono, so
        /// the constructor's BitmapImage cannot be made here.
        /// </summary>
        private static TORVEZATask NewTask(Engine engine)
        {
            var task = (TORVEZATask)FormatterServices.GetUninitializedObject(typeof(TORVEZATask));
            typeof(TORVEZATask).GetField("m_sdk", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(task, engine);
            typeof(TORVEZATask).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(task, new System.Windows.Forms.Timer { Interval = 2000 });
            return task;
        }

        /// <summary>
        /// A logged-in task whose registered tool writes its starts to the returned log.
        /// </summary>
        private static TORVEZATask NewTaskWithTool(out string tool, out string log)
        {
            tool = Path.Combine(Host.NewDir(), "ValraTra.exe");
            log = Host.MakeTool(tool);
            Host.SetToolPath(KeyPath, tool);
            var engine = new Engine();
            engine.LoginManager.IsConnected = true;
            return NewTask(engine);
        }

        [Fact]
        public void Execute_StartsRegisteredToolOnce_WithinTwoSeconds()
        {
            TORVEZATask task = NewTaskWithTool(out _, out string log);

            Assert.True(task.CanExecute());
            Assert.Null(Host.AnswerDialog(() => { task.Execute(); task.Execute(); }));

            Assert.Equal(new[] { "started" }, Host.ReadLog(log));
        }

        [Fact]
        public void Execute_ToolThatCannotStart_DoesNotBlockTheNextStart()
        {
            TORVEZATask task = NewTaskWithTool(out string tool, out string log);

            // Not executable: the start fails with access denied.
            System.Diagnostics.Process.Start("chmod", "-x '" + tool + "'").WaitForExit();
            Assert.Throws<System.ComponentModel.Win32Exception>(() => task.Execute());
            System.Diagnostics.Process.Start("chmod", "+x '" + tool + "'").WaitForExit();
            Assert.Null(Host.AnswerDialog(task.Execute));

            Assert.Equal(new[] { "started" }, Host.ReadLog(log));
        }

        [Fact]
        public void CanExecute_IsFalse_WhenNotLoggedIn()
        {
            Assert.False(NewTask(new Engine()).CanExecute());
        }

        [Fact]
        public void Execute_MissingTool_ShowsInstallMessage()
        {
            Host.SetToolPath(KeyPath, Path.Combine(Host.NewDir(), "missing.exe"));
            var engine = new Engine();
            engine.LoginManager.IsConnected = true;
            TORVEZATask task = NewTask(engine);

            Assert.Equal("Application start error", Host.AnswerDialog(task.Execute));
        }
    }
}
