/*
 * Tests drive the main window through a real WinForms message loop and check the search results.
 * The first test starts the program's entry point and lets a one-shot timer inspect and close the
 * window. Search builds a temporary folder tree, sets controls found by name, clicks the search
 * button and pumps events until the button is enabled again. It then reads the newest file from
 * the folder returned by the private GetResultsFolder. The last test calls the address regex
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EMailCollector.Tests
{
    // One class, so xunit runs these one at a time: they share the message loop and the results folder.
    public class FormMainTests
    {
        static T Find<T>(Form form, string sName) where T : Control
        {
            // The true flag also searches nested child controls; an unknown name makes the [0]
            // index throw.
            return (T)form.Controls.Find(sName, true)[0];
        }

        [Fact]
        public void MainWindowOpensWithItsIcon()
        {
            bool bShown = false;
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            // The timer stops itself first, so it fires only once, after the message loop has
            // started.
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form form = Application.OpenForms[0];
                bShown = form is FormMain && form.Visible && form.Icon.Width > 0;
                form.Close();
            };
            timer.Start();

            // Program.Main: returns when the window closes
            typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(bShown);
        }

        [Fact]
        public void LastFolderIsRestored()
        {
            string sFolder = Path.GetTempPath();
            // The setting is written before the form exists, so the text box can only get this
            // value from it.
            Properties.Settings.Default.SelectedPath = sFolder;

            using (var form = new FormMain())
            {
                form.Show();
                Assert.Equal(sFolder, Find<TextBox>(form, "textBoxFolderPath").Text);
            }
        }

        /// <summary>
        /// Clicks Start Search on a folder of nested files and returns the label and the lines of the
        /// newest results file. Opening that file fails under Mono, and the box that says so is closed.
        /// </summary>
        static Tuple<string, string[]> Search(bool bIgnoreEqualTo)
        {
            // A random folder name keeps runs from colliding; the tree is deleted before Search
            // returns.
            string sRoot = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(sRoot, "sub", "deeper"));
            // The files sit at three depths, and each holds real addresses mixed with near misses
            // such as "x@y", "bad@" and a lone "@".
            File.WriteAllText(Path.Combine(sRoot, "a.txt"), "Mail john.doe@example.com; <a+b@mail.example.org>\nno address @ here\n");
            File.WriteAllText(Path.Combine(sRoot, "sub", "b.html"), "<a href=\"mailto:x@example.com\">a=b@example.com</a> john.doe@example.com\n");
            File.WriteAllText(Path.Combine(sRoot, "sub", "deeper", "c.dat"), "bad@ @example.com x@y ann@example.com\n");

            using (var form = new FormMain())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every other open form, such as a message box, is closed every 200 ms. ToList
                    // copies the list first, so closing a form does not change the collection
                    // being looped over.
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(x => x != form).ToList())
                    {
                        other.Close();
                    }
                };
                timer.Start();
                form.Show();
                Find<TextBox>(form, "textBoxFolderPath").Text = sRoot;
                Find<CheckBox>(form, "checkBoxIgnoreEqualTo").Checked = bIgnoreEqualTo;

                Button button = Find<Button>(form, "buttonSearchNow");
                button.PerformClick();
                DateTime dtEnd = DateTime.Now.AddSeconds(30);
                // The button is disabled while the search runs. A timeout after 30 seconds does
                // not fail the test here; the asserts do.
                while (!button.Enabled && DateTime.Now < dtEnd)
                {
                    Application.DoEvents();
                }

                string sResults = (string)typeof(FormMain).GetMethod("GetResultsFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // Last throws if the results folder is empty.
                string sNewest = new DirectoryInfo(sResults).GetFiles().OrderBy(x => x.LastWriteTimeUtc).Last().FullName;
                Directory.Delete(sRoot, true);
                return Tuple.Create(Find<Label>(form, "labelStringAnalyzed").Text, File.ReadAllLines(sNewest));
            }
        }

        [Fact]
        public void StartSearchWritesDistinctAddressesShortestFirst()
        {
            var result = Search(false);

            Assert.Equal("4 EMail Addreses Found.", result.Item1);
            Assert.Equal(new[] { "ann@example.com", "a=b@example.com", "john.doe@example.com", "a+b@mail.example.org" }, result.Item2);
        }

        [Fact]
        public void StartSearchSplitsOnEqualToWhenTicked()
        {
            var result = Search(true);

            Assert.Equal(new[] { "b@example.com", "ann@example.com", "john.doe@example.com", "a+b@mail.example.org" }, result.Item2);
        }

        [Fact]
        public void IsValidEmailAcceptsAddressesOnly()
        {
            var util = new RegexUtilities();

            foreach (string s in new[] { "john.doe@example.com", "a+b@mail.example.org", "a=b@example.com", "x_y-z@sub-domain.example.co" })
            {
                Assert.True(util.IsValidEmail(s), s);
            }

            // "a..b" fails because dots must join non-empty runs. "a@-example.com" fails because a
            // label must start with a letter or digit. The trailing comma and the "mailto:" prefix
            // fail because the whole token must match.
            foreach (string s in new[] { "bad@", "@example.com", "x@y", "a@@b.com", "mailto:john@example.com", "john@example.com,", "a..b@example.com", "a@-example.com" })
            {
                Assert.False(util.IsValidEmail(s), s);
            }
        }
    }
}
