/*
 * Collects e-mail addresses from every file under the chosen folder and its subfolders, looking
 * only at lines that contain "@". buttonSearchNow_Click creates the shared list and util fields,
 * then passes each matching line to CheckAndAddValidEMailToList, which splits the line into tokens
 * and keeps those that util.IsValidEmail accepts. The results are de-duplicated and sorted, capped
 * at 1000, written to a time-stamped text file in a temp subfolder, and opened. The chosen folder
 * is saved through Properties.Settings and restored on load if it still exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace EMailCollector
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Found addresses, including duplicates, which are removed only after the scan. Each
        /// search replaces it, so a search never adds to an earlier one's results.
        /// </summary>
        List<string> list;
        RegexUtilities util;

        public FormMain()
        {
            InitializeComponent();
        }

        bool CheckAndAddValidEMailToList(string sLine)
        {
            string sString = sLine;
            
            sString = sString.Replace("<", " ");
            sString = sString.Replace(">", " ");
            sString = sString.Replace(";", " ");
            sString = sString.Replace(@"'", " ");
            sString = sString.Replace(@"""", " ");
            sString = sString.Replace("  ", " ");

            if (checkBoxIgnoreEqualTo.Checked)
            {
                sString = sString.Replace("=", " ");
            }

            string[] aString = sString.Split(' ');

            foreach (string x in aString)
            {
                var s = x.Trim();

                if (s.Length > 2)
                {
                    if (util.IsValidEmail(s))
                    {
                        list.Add(s);
                    }
                } // If Valid Length
            } // For Each

            return true;
        }

        private void buttonSelectFolder_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the folder currently shown.
            folderBrowserDialog1.SelectedPath = textBoxFolderPath.Text;
            DialogResult dr = folderBrowserDialog1.ShowDialog();

            if (dr == DialogResult.OK)
            {
                textBoxFolderPath.Text = folderBrowserDialog1.SelectedPath;
                // The setting is written only when the user confirms with OK, so cancelling keeps
                // the earlier saved path.
                Properties.Settings.Default.SelectedPath = textBoxFolderPath.Text;
                Properties.Settings.Default.Save();
            } // If OK
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // Directory.Exists is false for the default empty setting, so on a first run the box
            // stays blank.
            if (Directory.Exists(Properties.Settings.Default.SelectedPath))
            {
                textBoxFolderPath.Text = Properties.Settings.Default.SelectedPath;
            } // If Directory Exists
        }

        private void buttonShowFolder_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(textBoxFolderPath.Text))
            {
                System.Diagnostics.Process.Start(textBoxFolderPath.Text);
            } // If Directory
            else
            {
                MessageBox.Show("Select a Valid Folder by Clicking on the Button Named as [Select Folder] " +
                    "and then Click the [Show] Button to View Folder Contents.",
                    "Fentalix EMail Collector", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } // Else
        }

        /// <summary>
        /// Disabling the button stops a second search from starting while this one is still using
        /// list and util. The catch block handles every exception, so the button is always
        /// re-enabled at the end.
        /// </summary>
        private async void buttonSearchNow_Click(object sender, EventArgs e)
        {
            buttonSearchNow.Enabled = false;

            list = new List<string>();
            util = new RegexUtilities();

            try
            {
                // Enumerate through txt, xml and html Files and Put All Rows that have a @
                // in them in a tupple so wee know where it is
                var lines = from file in Directory.EnumerateFiles(textBoxFolderPath.Text, "*.*", SearchOption.AllDirectories)
                            from line in File.ReadLines(file)
                            where line.Contains("@")
                            select new Tuple<string, string>(file, line);

                // await for each row
                // Foreach has to be done via RUN Calls since this is not Task Enabled
                foreach(var x in lines)
                {
                    // Each line is awaited before the next one starts, so only one call adds to
                    // list at a time. The label update that follows runs after the await has
                    // returned.
                    await Task.Run(() => { return CheckAndAddValidEMailToList(x.Item2); });

                    labelStringAnalyzed.Text = x.Item2;
                } // For Each

                // Make them distinct
                list = list.Distinct().ToList(); 

                // Sort by length and then by Alphabetically Descending
                var bySize = list.OrderBy(x => x.Length).ThenByDescending(x => x);
                
                // Convert to Array
                string[] aResult = bySize.ToArray();

                labelStringAnalyzed.Text = aResult.Count().ToString() + " EMail Addreses Found.";

                // Create File
                string sFolder = GetResultsFolder();

                DateTime dt = DateTime.Now;

                // Not zero-padded, so 9:05:07 on 14 December 2026 gives
                // "EMail Addresses 2026 12 14 9 5 7.txt".
                string sMyFile = sFolder + "EMail Addresses " + dt.Year + " " + dt.Month + " " + dt.Day + " " + dt.Hour + " " + dt.Minute + " " + dt.Second + ".txt";

                bool bExtracted = false;
                // Because the array is sorted by length first, truncation keeps the shortest
                // addresses. If 1500 are found, the first 1000 are written and iCount stays 1500
                // for the message.
                int iCount = aResult.Count();

                if (iCount > 1000)
                {
                    Array.Resize(ref aResult, 1000);
                    bExtracted = true;
                } // if greater than 1000

                // Runs started within the same second get the same file name, and WriteAllLines
                // replaces that file.
                File.WriteAllLines(sMyFile, aResult);

                // Open It
                System.Diagnostics.Process.Start(sMyFile);

                // Show Message About Extraction

                if (bExtracted)
                {
                    MessageBox.Show("Free Version Exported " +
                        "1000 EMail Addreses " +
                        "Out of " +
                        iCount.ToString() +
                        " Found.\n\nWrite to Support@Fentalix.example to Get this Limitation Removed after Paying in $19.99 Only.",
                        "Fentalix EMail Collector", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } // Try
            catch (Exception exception)
            {
                // Any failure, such as an empty folder path rejected by EnumerateFiles, ends the
                // search with this message.
                MessageBox.Show(exception.Message,
                    "Fentalix EMail Collector", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } // Catch

            buttonSearchNow.Enabled = true;
        } // Function buttonSearchNow_Click

        private string GetResultsFolder()
        {
            // GetTempPath ends with a separator, so this names a subfolder of the temp directory.
            string sFolder = Path.GetTempPath() + "Fentalix EMail Collector" + "\\";

            // Does nothing if the folder already exists, so it is safe to call on every search and
            // every Show click.
            Directory.CreateDirectory(sFolder);

            return sFolder;
        }

        private void linkLabelWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.fentalix.example/random-post/");
        }

        private void buttonShowResultsFolder_Click(object sender, EventArgs e)
        {
            string sFolder = GetResultsFolder();

            System.Diagnostics.Process.Start(sFolder);
        }
    }
}
