using Custom.FiscalFirmwareTool.DB;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Custom.FiscalFirmwareTool.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: clicks their buttons, pumps their messages, and closes
    /// every modal box (message box or dialog) as soon as it opens, keeping what it said, so none waits for a click.
    /// Each test gets its own working folder (CERT/SK, and devices, the WPD stand-in's folder) and an empty local database.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        internal readonly List<string> Messages = new List<string>();
        internal readonly List<string> Captions = new List<string>();
        internal readonly List<Form> Dialogs = new List<Form>();
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "FiscalFirmwareTool.Tests.work", Guid.NewGuid().ToString("N"));
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly string previousFolder = Environment.CurrentDirectory;

        internal FormDriver()
        {
            Directory.CreateDirectory(this.Folder);
            Environment.CurrentDirectory = this.Folder;
            new SQLWrapper().GetDataTable("DELETE FROM " + SQLWrapper.STOREDFILES_TABLE_NAME);
            this.timer.Tick += this.CloseModalForms;
            this.timer.Start();
        }

        internal static string Text(string key)
        {
            return Multilang.Re6Cache.Current.GetTextElement(key);
        }

        internal static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal string Write(string relativePath, string content)
        {
            string path = Path.Combine(this.Folder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        internal void Click(Form form, string button)
        {
            Application.DoEvents();
            Get<Button>(form, button).PerformClick();
        }

        internal void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 30, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        internal static string Run(string program, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }

        private void CloseModalForms(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    this.Messages.Add((string)text.GetValue(form));
                    this.Captions.Add(form.Text);
                }
                else
                {
                    this.Dialogs.Add(form);
                }
                form.Close();
            }
        }

        public void Dispose()
        {
            this.timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            Environment.CurrentDirectory = this.previousFolder;
        }
    }
}
