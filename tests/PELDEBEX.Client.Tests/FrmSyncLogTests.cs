using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELDEBEX.Client.Main.Shell;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class FrmSyncLogTests
    {
        private static string LogText(Form form)
        {
            return form.Controls.OfType<DevExpress.XtraEditors.MemoEdit>().Single().Text;
        }

        private static ToolStripItem FindToolItem(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStripItem item = control is ToolStrip strip ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : FindToolItem(control, text);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        [Fact]
        public void AddsTimeStampedLinesClearsAndHidesOnClose()
        {
            using (var form = new FrmSyncLog())
            {
                form.Show();
                form.AddMessage("first");
                form.AddMessages(new List<string> { "", "second", "  " });

                string[] lines = LogText(form).Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, lines.Length);
                Assert.EndsWith(": first", lines[0]);
                Assert.EndsWith(": second", lines[1]);

                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                Assert.Contains("second", LogText(form));
                // a close the application asks for, on its exit or the system's shutdown, is not stopped
                var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { exit });
                Assert.False(exit.Cancel);

                form.Show();
                FindToolItem(form, "Clear").PerformClick();
                Assert.Equal(string.Empty, LogText(form));
            }
        }

        [Fact]
        public void KeepsAboutTheLastThousandLines()
        {
            using (var form = new FrmSyncLog())
            {
                form.Show();
                form.AddMessages(Enumerable.Range(0, 1500).Select(i => "line " + i).ToList());
                form.AddMessage("last");

                string[] lines = LogText(form).Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.InRange(lines.Length, 1000, 1002);
                Assert.EndsWith(": last", lines.Last());
                Assert.DoesNotContain(lines, l => l.EndsWith(": line 0"));
            }
        }

        [Fact]
        public void KeepsMessagesSentBeforeTheWindowIsFirstShown()
        {
            using (var form = new FrmSyncLog())
            {
                form.AddMessage("early");
                form.Show();

                Assert.Contains(": early", LogText(form));
            }
        }
    }
}
