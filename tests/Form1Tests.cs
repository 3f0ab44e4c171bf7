/*
 * Checks that each launcher button starts the file named in its text box, and that an empty path
 * shows a message box while the window stays open. Click reports whether any other form opened
 * during the click.
 */
namespace hamloglaunch.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests
    {
        [Theory]
        [InlineData("textBoxHamlog", "buttonHamlog")]
        [InlineData("textBoxHqsl", "buttonHqsl")]
        public void ButtonStartsWhatItsBoxHolds(string boxName, string buttonName)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "start.sh");
            string marker = Path.Combine(folder, "started");
            // The script only creates the marker file, so the marker's existence proves the button
            // ran it; this needs sh and chmod.
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            using (var form = new Form1())
            {
                Assert.False(Click(form, boxName, script, buttonName));
                // Polls up to 50 times at 100 ms, about five seconds, because the script runs as a
                // separate process.
                for (int i = 0; i < 50 && !File.Exists(marker); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(marker));
            }
        }

        [Fact]
        public void FailedStartShowsErrorAndKeepsTheWindow()
        {
            using (var form = new Form1())
            {
                Assert.True(Click(form, "textBoxHamlog", string.Empty, "buttonHamlog"));
                Assert.Contains(form, Application.OpenForms.Cast<Form>());
            }
        }

        // Shows the form, sets the box and clicks the button; a timer closes the message box,
        // if one opens, and tells whether it did.
        private static bool Click(Form form, string boxName, string path, string buttonName)
        {
            form.Show();
            form.Controls[boxName].Text = path;
            bool shown = false;
            // The timer ticks only inside a message loop, so during the synchronous click it fires
            // only if a modal box runs one.
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the list first, because closing a form removes it from
                    // OpenForms during the loop.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        shown = true;
                        open.Close();
                    }
                };
                timer.Start();
                ((Button)form.Controls[buttonName]).PerformClick();
            }
            return shown;
        }
    }
}
