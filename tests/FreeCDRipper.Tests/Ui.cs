/*
 * Test helpers that start MainForm as the program does and reach its private controls and handlers
 * by reflection. Tests set the process-wide CD_DISC variable and working folder and scan
 * Application.OpenForms, so the assembly attribute below runs them one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeCDRipper.Tests
{
    /// <summary>Starts MainForm as the program does and reaches its controls and handlers.</summary>
    static class Ui
    {
        /// <summary>
        /// Lets reflection find private as well as public members, and static as well as instance
        /// members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cdrip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A 44.1 kHz 16-bit stereo track of the given seconds, each sample its own index.</summary>
        public static void Track(string path, double seconds)
        {
            // One second gives 44100 frames of 4 bytes, 176400 data bytes. The right channel's i *
            // 7 wraps around once it passes the range of a short.
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(44100, 16, 2)))
                for (int i = 0; i < (int)(seconds * 44100); i++)
                    writer.WriteSamples(new[] { (short)i, (short)(i * 7) }, 0, 2);
        }

        /// <summary>Shows MainForm with a Config.xml naming outDir in a fresh working folder and CD_DISC naming disc.</summary>
        public static MainForm Start(string disc, string outDir)
        {
            // A null value removes the variable, which the drive stub reads as no CD drive at all.
            Environment.SetEnvironmentVariable("CD_DISC", disc);
            Directory.SetCurrentDirectory(TempDir());
            // outDir goes into the file unescaped, so it must not hold XML special characters.
            File.WriteAllText("Config.xml", "<Directory>" + outDir + "</Directory>");
            MainForm form = new MainForm();
            form.Show();
            // Handles the messages queued by showing the form before the test reads its controls.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this MainForm form, string name)
        {
            // An unknown name makes GetField return null, and the call then throws.
            return (T)typeof(MainForm).GetField(name, Any).GetValue(form);
        }

        public static void Call(this MainForm form, string handler)
        {
            // Handlers are called with the form as sender and empty event arguments.
            typeof(MainForm).GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static List<string[]> Rows(this MainForm form)
        {
            List<string[]> rows = new List<string[]>();
            foreach (ListViewItem item in form.Get<ListView>("listViewTracks").Items)
            {
                List<string> cells = new List<string>();
                foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                    cells.Add(sub.Text);
                rows.Add(cells.ToArray());
            }
            return rows;
        }

        /// <summary>Runs action, answering each modal dialog that opens with onDialog (by default: OK); returns the message boxes' texts.</summary>
        public static List<string> Dialogs(Action action, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            // A Forms timer ticks on this thread, and a modal dialog runs its own message loop, so
            // the tick still fires while action waits inside ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The open forms are copied to a list, because closing a dialog changes OpenForms
                // while it is being looped over.
                foreach (Form open in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (open is MainForm || !open.Modal)
                        continue;
                    // Message boxes are told apart by a non-public msgbox_text field, and only the
                    // other dialogs go to onDialog.
                    FieldInfo text = open.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                        texts.Add((string)text.GetValue(open));
                    if (onDialog != null && text == null)
                        onDialog(open);
                    // Setting DialogResult on a modal form closes it and returns from its
                    // ShowDialog call.
                    open.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed in finally so it stops even when action throws.
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Pumps messages until done holds or the seconds pass.</summary>
        public static bool WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is checked once more so that one which became true during the last
            // pass still counts.
            return done();
        }
    }
}
