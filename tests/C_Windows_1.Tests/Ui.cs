/*
 * Test helpers that drive the program's main form from a dedicated STA thread, which runs queued
 * actions one at a time, and talk to helper scripts run by python3. Run queues the test body with
 * a fresh Form1, blocks until it finishes and rethrows any failure on the test thread. Click and
 * Open find controls by field name through reflection. Messages and Pump process window messages
 * on the calling thread, so they belong inside a Run body. StandIn launches a script, collects its
 * output lines and waits for replies.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace C_Windows_1.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: on a UI thread of its own, with clicks on the
    /// real controls and each message box read and closed.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Single queue feeding the UI thread; each Run adds one action, and actions run in the
        /// order added.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The static constructor starts this consumer loop once, and it runs for the life of
            // the process.
            Thread thread = new Thread(() =>
            {
                // Installed so continuations posted from inside the actions return to this same
                // thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // Background, because the queue is never completed and the loop would otherwise keep
            // the test process alive.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the tests' one UI thread (Mono's WinForms posts async continuations to the
        /// thread that first used them) with none of the program's settings saved, and closes
        /// every window it leaves open.
        /// </summary>
        public static void Run(Action<Form1> body)
        {
            // Passing false means a key that is already absent causes no exception.
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Microsoft\\PMD", false);
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Microsoft\\EVTAREL", false);
            // Written on the UI thread and read only after done.Wait returns.
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    Form1 main = new Form1();
                    try
                    {
                        main.Show();
                        body(main);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // These are closed before every open form is disposed.
                    main.CH1.Close();
                    main.CodePort1.Close();
                    // ToList copies the forms first, since disposing removes them from OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    // Reached even when body threw, because the catch stores the exception rather
                    // than rethrowing, so Wait never hangs on a failed test.
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
            {
                // Rethrows with the original stack trace kept.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            // Also reads private fields. A missing field gives a NullReferenceException, and a
            // wrong T gives an InvalidCastException.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Clicks a menu item of the main window and returns the dialog it opened.
        /// </summary>
        public static T Open<T>(Form1 main, string menu) where T : Form
        {
            Get<ToolStripMenuItem>(main, menu).PerformClick();
            // Takes the most recently opened form of type T; if none is open, Last throws.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Does action, then waits until count message boxes have come, reading and closing each.
        /// </summary>
        public static List<string> Messages(int count, Action action)
        {
            List<string> texts = new List<string>();
            // Polls every 50 ms, but only while the UI thread is processing messages, as Pump
            // does.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Message boxes are matched by runtime type name and their text is read from a
                // private field; ToList again guards against Close changing the collection.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // More than count texts may be returned if several boxes close in one tick.
                Pump(() => texts.Count >= count);
            }
            finally
            {
                // Stops the timer even when action or Pump throws.
                timer.Stop();
            }
            return texts;
        }

        public static void Pump(Func<bool> done)
        {
            // Fifteen seconds in all: at about 20 ms per loop, that is roughly 750 checks of done.
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("waited 15 s in vain");
                }
                // Lets timers, clicks and posted continuations run while this thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// One of the stand-ins in stubs/, fed through its standard input.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process process;

        public readonly List<string> Output = new List<string>();

        public StandIn(string script, string arguments)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holding stubs appears; trimming the
            // slash makes GetDirectoryName go up a level instead of just dropping the separator.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            process = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", script) + " " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (s, e) =>
            {
                lock (Output)
                {
                    // A null Data marks the end of the stream and is stored as an empty line.
                    Output.Add(e.Data ?? "");
                }
            };
            process.BeginOutputReadLine();
            // The constructor blocks until the script prints a line that starts with ready.
            Ui.Pump(() =>
            {
                lock (Output)
                {
                    return Output.Any(line => line.StartsWith("ready"));
                }
            });
        }

        public void Send(string line)
        {
            // Send returns once at least one new output line has arrived after the line is
            // written.
            int lines = Output.Count;
            process.StandardInput.WriteLine(line);
            Ui.Pump(() => Output.Count > lines);
        }

        public void Dispose()
        {
            process.StandardInput.Close();
            // Closing stdin signals the end of input; the script gets three seconds to exit before
            // it is killed.
            if (!process.WaitForExit(3000))
            {
                process.Kill();
            }
        }
    }
}
