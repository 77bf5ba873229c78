using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELDEBEX.Client.Tests
{
    /// <summary>
    /// Plays a user's part in the windows the program opens: each step waits for a window and acts in it, while the
    /// program's own modal loops run.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> _steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private readonly Timer _timer = new Timer { Interval = 100 };
        private DateTime _deadline = DateTime.Now.AddSeconds(60);
        private string _unexpected;

        public Ui()
        {
            _timer.Tick += (sender, e) => Play();
            _timer.Start();
        }

        public int Pending => _steps.Count;

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static Button ButtonOf(Form form, DialogResult result)
        {
            return All(form).OfType<Button>().First(b => b.DialogResult == result || b.Text.Replace("&", string.Empty) == result.ToString());
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// While the window is open, closes a dialog that nothing answers within a minute, so that a test fails instead
        /// of waiting forever.
        /// </summary>
        public static void Guard(Form window)
        {
            var shownSince = new Dictionary<Form, DateTime>();
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    if (!shownSince.ContainsKey(dialog))
                    {
                        shownSince[dialog] = DateTime.Now;
                    }
                    else if (DateTime.Now - shownSince[dialog] > TimeSpan.FromMinutes(1))
                    {
                        Console.Error.WriteLine($"Closed a dialog nothing answered: \"{dialog.Text}\" {MainWindow.MessageOf(dialog)}");
                        dialog.Close();
                    }
                }
            };
            window.Disposed += (sender, e) => timer.Dispose();
            timer.Start();
        }

        public Ui When(Func<Form, bool> window, Action<Form> act)
        {
            _steps.Enqueue(Tuple.Create(window, act));
            return this;
        }

        public void Dispose()
        {
            _timer.Dispose();
            if (_unexpected != null)
            {
                throw new InvalidOperationException("The awaited window did not show; the program showed instead: " + _unexpected);
            }
        }

        private void Play()
        {
            if (_steps.Count == 0)
            {
                return;
            }
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && _steps.Peek().Item1(f));
            if (form != null)
            {
                _deadline = DateTime.Now.AddSeconds(60);
                _steps.Dequeue().Item2(form);
            }
            else if (DateTime.Now > _deadline)
            {
                // Closes the dialogs that stand in the way, so that the test fails instead of waiting forever.
                foreach (Form shown in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    _unexpected += $"\"{shown.Text}\" {MainWindow.MessageOf(shown)}; ";
                    shown.Close();
                }
            }
        }
    }
}
