/*
 * Gives all tests one background STA thread that takes actions from a blocking queue and runs them
 * in turn, so forms are created, shown and closed on one thread. Run queues a test and blocks the
 * caller until the test has run and every leftover form is closed. It then rethrows any failure on
 * the caller's thread. A WinForms timer on that thread records and closes message boxes, while the
 * other helpers show forms, find controls by name, click buttons and pump messages. Parallel test
 * runs are turned off for the whole assembly because this state and the forms are shared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELBENEX.Win.Tests
{
    /// <summary>Runs each test on one UI thread, as the program runs its forms, and drives the forms.</summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        /// <summary>The texts of the message boxes shown during the test; each is answered at once.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    // Finds the message box by its class name and reads its private text field.
                    // Ticks also arrive inside a modal MessageBox.Show, whose loop pumps messages,
                    // so the box is closed and the test resumes.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                };
                answer.Start();
                // Blocks between tests; the timer only ticks while a running action pumps
                // messages.
                foreach (Action action in Work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    // Cleared per test, so Messages holds only this test's boxes.
                    Messages.Clear();
                    try { test(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    // ToList copies the collection first, because closing a form removes it from
                    // OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Close();
                    // Lets the close messages be handled before the caller continues with the next
                    // test.
                    Application.DoEvents();
                    done.Set();
                });
                done.Wait();
            }
            // ExceptionDispatchInfo rethrows with the test's original stack trace.
            error?.Throw();
        }

        public static void WaitUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Logs in the user that db/schema.sql seeds.</summary>
        public static void LogIn()
        {
            General.User = new PELBENEX.BL.UserBL().GetUserByCredentials("operador", "pelbenex");
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Current<T>() where T : Form
        {
            // Single throws when no form of type T, or more than one, is open, so every lookup
            // also checks that navigation left exactly one.
            return Application.OpenForms.OfType<T>().Single();
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // Passing true searches nested containers as well. Single fails on a missing or
            // duplicated control name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }
    }
}
