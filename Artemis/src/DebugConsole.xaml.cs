/*
 * Hosts an interactive IronPython prompt in a WPF window. Pressing Return runs the command box
 * text against the script engine and scope held on App, then appends the echoed command and its
 * result to the transcript box. Holding Shift turns on AcceptsReturn so that multi-line input can
 * be typed, and releasing Shift turns it off again. The scope comes from App rather than being
 * created here, so names defined by one command are still visible to later commands.
 */
using Aristotle;
using Aristotle.Client;
using Artemis.DataStore;
using IronPython;
using IronPython.Hosting;
using IronPython.Runtime;
using Microsoft.Scripting;
using Microsoft.Scripting.Generation;
using Microsoft.Scripting.Hosting;
using System;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Artemis {
    /// <summary>
    /// Interaction logic for DebugConsole.xaml
    /// </summary>
    public partial class DebugConsole : Window {
        public DebugConsole() {
            InitializeComponent();
        }

        /// <summary>
        /// Shift is tracked through the KeyDown and KeyUp handlers, so AcceptsReturn is on only
        /// while a Shift key is held down.
        /// </summary>
        void command_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.LeftShift || e.Key == Key.RightShift) command.AcceptsReturn = true;
            else if (e.Key == Key.Return) {
                string result = string.Empty;
                // AutoDetect lets the same path run both expressions and statements. Any compile
                // or runtime exception is caught and shown as "ERROR: message", so a bad command
                // never leaves this handler.
                try { result = Convert.ToString(App.DebugConsoleScriptEngine.CreateScriptSourceFromString(command.Text, SourceCodeKind.AutoDetect).Compile().Execute(App.DebugConsoleScriptScope)); } catch (Exception exception) { result = "ERROR: " + exception.Message; }
                // A blank line separates entries only once the transcript has text. Continuation
                // lines are indented two spaces, so "a=1\nb=2" is echoed as "> a=1" followed by "
                // b=2".
                console.Text += (string.IsNullOrWhiteSpace(console.Text) ? string.Empty : "\r\n\r\n") + "> " + command.Text.Replace("\n", "\n  ");
                console.ScrollToEnd();
                // A null result appends nothing. Otherwise the result is indented to match the
                // echoed command.
                console.Text += result == null ? string.Empty : "\r\n\r\n  " + result.Replace("\n", "\n  ");
                console.ScrollToEnd();
                command.Text = string.Empty;
            }
        }

        void command_KeyUp(object sender, KeyEventArgs e) {
            if (e.Key == Key.LeftShift || e.Key == Key.RightShift) command.AcceptsReturn = false;
        }

        void Window_ContentRendered(object sender, EventArgs e) {
            var ver = App.Version;
            // The banner version comes from App.Version. The interpreter version is the file
            // version of the assembly that defines PythonOptions.
            console.Text = string.Format("GRINDSTONE {0}.{1}.{2} DEBUG CONSOLE\r\n\r\nTechnical and Security Notes:\r\n- Debug console's interpretter is Iron Python {3} (http://ironpython.net/)\r\n- Debug console is NOT sandboxed\r\n- Debug console runs within Grindstone's application domain and with its trust level\r\n- Debug console's scope persists for the lifetime of the process\r\n\r\nWARNING FOR NORMAL PEOPLE: Using this feature without explicit guidance from an Valdeno representative can cause serious problems!",
                ver.Major, ver.Minor, ver.Build, System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetAssembly(typeof(PythonOptions)).Location).FileVersion);
            // Focus goes to the command box so the user can type straight away.
            command.Focus();
        }
    }
}
