// Test helpers: the repository's root, the stand-in device run as a process, and an answer to
// the modal dialogs a test's code opens, so that no test waits on one.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QWiz04.Tests
{
    static class Repo
    {
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "QWiz04.csproj")))
                    dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>
        /// Finds a control of the form or control by its designer name.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Waits for the program's task while running the message loop, as its continuations
        /// come back to the window's thread.
        /// </summary>
        public static void Await(System.Threading.Tasks.Task task)
        {
            WaitFor(() => task.IsCompleted, 30000);
            task.GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// The stand-in device serving the given holding registers on a free TCP port of 127.0.0.1,
    /// and, given a line number n, on the virtual serial line /dev/ttyUSBn that socat makes.
    /// Its printed lines are kept.
    /// </summary>
    sealed class Device : IDisposable
    {
        private readonly Process process;
        private readonly Process socat;
        private readonly string file = Path.GetTempFileName();
        private readonly List<string> lines = new List<string>();
        public int Port;

        public Device(IDictionary<int, int> registers, int id = 1, int serialLine = -1)
        {
            string serialPath = null;
            if (serialLine >= 0)
            {
                serialPath = "/tmp/qwiz-dev" + serialLine;
                socat = Process.Start("socat", "pty,link=/dev/ttyUSB" + serialLine + ",raw,echo=0 pty,link=" + serialPath + ",raw,echo=0");
                Repo.WaitFor(() => File.Exists(serialPath) && File.Exists("/dev/ttyUSB" + serialLine));
            }
            File.WriteAllLines(file, registers.Select(r => r.Key + " " + r.Value));
            for (Port = new Random().Next(20000, 60000); ; Port++)
            {
                try
                {
                    TcpListener probe = new TcpListener(IPAddress.Loopback, Port);
                    probe.Start();
                    probe.Stop();
                    break;
                }
                catch (SocketException)
                {
                }
            }
            string exe = Path.Combine(Repo.Root, "stubs", "ModbusDevice", "bin", "Release", "net48", "ModbusDevice.exe");
            string args = "\"" + exe + "\" --file \"" + file + "\" --id " + id + " --tcp " + Port + (serialPath == null ? "" : " --serial " + serialPath);
            process = Process.Start(new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            if (!Saw("listening", 15000))
                throw new InvalidOperationException("The stand-in device did not start");
        }

        /// <summary>
        /// Whether the device printed a line holding the text, waiting for it a while.
        /// </summary>
        public bool Saw(string text, int milliseconds = 3000)
        {
            return Repo.WaitFor(() => { lock (lines) return lines.Any(l => l.Contains(text)); }, milliseconds);
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            if (socat != null)
            {
                socat.Kill();
                socat.WaitForExit();
            }
            File.Delete(file);
        }
    }

    /// <summary>
    /// While it lives, each modal dialog is answered by pressing the button with the given text,
    /// or closed when it has none; the texts shown in the dialogs are kept.
    /// </summary>
    sealed class DialogAnswer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public readonly List<string> Texts = new List<string>();

        public DialogAnswer(string button = "OK")
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    List<Control> all = new List<Control>();
                    collect(dialog, all);
                    Texts.AddRange(all.OfType<Label>().Select(l => l.Text));
                    Button answer = all.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (answer != null)
                        answer.PerformClick();
                    else
                        dialog.Close();
                }
            };
            timer.Start();
        }

        private static void collect(Control parent, List<Control> all)
        {
            foreach (Control child in parent.Controls)
            {
                all.Add(child);
                collect(child, all);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
