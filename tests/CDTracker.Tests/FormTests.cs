/*
 * Exercises Form1 end to end through its controls, with each test running in a fresh temporary
 * working folder so the catalogue file the form reads and writes is isolated. The constructor
 * switches the working directory and Dispose closes every open form, restores the drive variable
 * and the directory, then deletes the folder. Start builds and shows the form, optionally seeded
 * with the CDDatabase.xml found in the starting directory. The helpers find controls by name,
 * raise events without user input, and answer message boxes from a timer, while SavedCatalogue
 * reads back what the form wrote to disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CDTracker.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it, in a temporary working folder, through its buttons
    /// and the controls it holds. Run under stubs/cdrom/run with the TESTDISC folder in the drive.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Read once, before any test clears it, so that Dispose can put back the value
        /// TakeOutTheDisc removes.
        /// </summary>
        private static readonly string Mount = Environment.GetEnvironmentVariable("CDROM_MOUNT");
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory in
        /// effect before it is switched to the temporary folder.
        /// </summary>
        private readonly string startFolder = Environment.CurrentDirectory;
        private Form1 form;

        public FormTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // The forms are copied to a list first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
            Environment.SetEnvironmentVariable("CDROM_MOUNT", Mount);
            // The working directory is moved out of the temporary folder before that folder is
            // deleted.
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(folder, true);
        }

        private void Start(bool withCatalogue)
        {
            if (withCatalogue)
            {
                File.Copy(Path.Combine(startFolder, "CDDatabase.xml"), Path.Combine(folder, "CDDatabase.xml"));
            }
            form = new Form1();
            form.Show();
            // Processes pending window messages so that what the form does on showing has happened
            // before the test inspects it.
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; Single throws unless exactly one control has the
            // name, so a renamed or duplicated control fails the test immediately.
            return (T)form.Controls.Find(name, true).Single();
        }

        private void DoubleClickCDsList()
        {
            // OnDoubleClick is protected, so it is called through reflection to raise the list's
            // DoubleClick event as a real double-click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<ListBox>("CDsList"), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Presses the button and, like a user, presses OK on each message box it shows.
        /// </summary>
        private int PressClosingMessageBoxes(Button button)
        {
            int closed = 0;
            // PerformClick runs the handler synchronously, and a modal box pumps messages while it
            // waits, which lets this Windows Forms timer tick inside that wait and press the box's
            // only button; disposing the timer stops it once the handler returns.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        box.Controls.OfType<Button>().Single().PerformClick();
                        closed++;
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return closed;
        }

        private void TakeOutTheDisc()
        {
            // Clearing the variable and then refreshing makes the form rebuild its drive list with
            // no ready disc.
            Environment.SetEnvironmentVariable("CDROM_MOUNT", null);
            Find<Button>("DriveListRefreshBtn").PerformClick();
        }

        private static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
        }

        private XmlDocument SavedCatalogue()
        {
            XmlDocument saved = new XmlDocument();
            saved.Load(Path.Combine(folder, "CDDatabase.xml"));
            return saved;
        }

        [Fact]
        public void StartCreatesAnEmptyCatalogueWhenThereIsNone()
        {
            Start(false);
            Assert.True(form.Visible);
            XmlElement root = SavedCatalogue().DocumentElement;
            Assert.Equal("CDDatabase.xml", root.Name);
            Assert.False(root.HasChildNodes);
            Assert.Empty(Find<ListBox>("CDsList").Items);
        }

        [Fact]
        public void StartListsTheCataloguedDiscsSorted()
        {
            Start(true);
            Assert.Equal(new[] { "Alpha", "Zeta" }, Find<ListBox>("CDsList").Items.Cast<string>());
        }

        [Fact]
        public void SaveXmlWritesTheCatalogueAndListsEachDiscOnce()
        {
            Start(true);
            // Deleting the file first proves the button itself writes the catalogue, and the list
            // check shows saving does not add the discs a second time.
            File.Delete("CDDatabase.xml");
            Find<Button>("SaveXMLBtn").PerformClick();
            Assert.Equal(2, SavedCatalogue().SelectNodes("//CD").Count);
            Assert.Equal(new[] { "Alpha", "Zeta" }, Find<ListBox>("CDsList").Items.Cast<string>());
        }

        [Fact]
        public void DoubleClickShowsTheDiscFoldersFirstAndNothingWithoutSelection()
        {
            Start(true);
            ListBox list = Find<ListBox>("CDsList");
            TreeView tree = Find<TreeView>("CDContentTree");
            list.SelectedItem = "Zeta";
            DoubleClickCDsList();
            TreeNode disc = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Zeta", disc.Text);
            // Folders come before files at each level: Music precedes readme.txt, and Live
            // precedes cover.jpg.
            Assert.Equal(new[] { "Music", "readme.txt" }, Texts(disc.Nodes));
            Assert.Equal(new[] { "Live", "cover.jpg" }, Texts(disc.Nodes[0].Nodes));
            Assert.Equal(new[] { "Track.mp3" }, Texts(disc.Nodes[0].Nodes[0].Nodes));

            list.SelectedIndex = -1;
            DoubleClickCDsList();
            // Assert.Same shows that the earlier node is still there, so a double-click with no
            // selection leaves the tree untouched.
            Assert.Same(disc, tree.Nodes.Cast<TreeNode>().Single());
        }

        [Fact]
        public void AllToTreeShowsEveryDiscAndKeepsTheSelection()
        {
            Start(true);
            ListBox list = Find<ListBox>("CDsList");
            list.SelectedIndex = 1;
            Find<Button>("AllToTreeBtn").PerformClick();
            Assert.Equal(new[] { "Alpha", "Zeta" }, Texts(Find<TreeView>("CDContentTree").Nodes));
            Assert.Equal(1, list.SelectedIndex);
        }

        [Fact]
        public void SearchListsEveryMatchAsAPathAndAnEmptySearchOpensNothing()
        {
            Start(true);
            TextBox search = Find<TextBox>("SearchBox");
            Button searchButton = Find<Button>("SearchBtn");
            searchButton.PerformClick();
            // The only open form is still the main window, so an empty search opened no results
            // window.
            Assert.Single(Application.OpenForms);

            search.Text = "Txt";
            searchButton.PerformClick();
            Form2 results = Application.OpenForms.OfType<Form2>().Single();
            Assert.Equal("Searching for Txt", results.Text);
            // "Txt" matches both readme.txt and notes.TXT, so matching ignores case, and the
            // trailing empty line comes from the text ending with a line break.
            Assert.Equal(new[] { "Zeta/readme.txt", "Alpha/Docs/notes.TXT", "" }, results.ResultsBox.Lines);
        }

        [Fact]
        public void ClosingTheWindowSavesTheCatalogue()
        {
            Start(true);
            File.Delete("CDDatabase.xml");
            form.Close();
            Assert.Equal(2, SavedCatalogue().SelectNodes("//CD").Count);
        }

        [Fact]
        public void StartAndRefreshListTheReadyDriveAndNoneWithoutADisc()
        {
            Start(false);
            ComboBox drives = Find<ComboBox>("DriveCombo");
            // Each entry is shown as the mount followed by " - " and the mount again, and the
            // first entry is selected.
            Assert.Equal(new[] { Mount + " - " + Mount }, drives.Items.Cast<string>());
            Assert.Equal(0, drives.SelectedIndex);
            Assert.True(drives.Enabled);

            TakeOutTheDisc();
            Assert.Empty(drives.Items);
            Assert.False(drives.Enabled);
        }

        [Fact]
        public void ToXmlCataloguesTheDiscAndAgainAddsOnlyWhatIsNew()
        {
            Start(false);
            Button toXml = Find<Button>("ToXMLBtn");
            // Cataloguing the disc shows exactly one message box. The checks below expect files at
            // the disc's root to carry Size and files inside folders to carry FileSize.
            Assert.Equal(1, PressClosingMessageBoxes(toXml));
            Find<Button>("SaveXMLBtn").PerformClick();
            Assert.Equal(new[] { Mount }, Find<ListBox>("CDsList").Items.Cast<string>());
            XmlNode disc = SavedCatalogue().SelectSingleNode("/*/CD");
            Assert.Equal(Mount, disc.Attributes["Name"].Value);
            Assert.Equal(new FileInfo(Path.Combine(Mount, "readme.txt")).Length.ToString(),
                disc.SelectSingleNode("File[@Name='readme.txt']/@Size").Value);
            Assert.NotNull(disc.SelectSingleNode("File[@Name='setup.ini']/@Size"));
            Assert.NotNull(disc.SelectSingleNode("Folder[@Name='Docs']/File[@Name='manual.txt']/@FileSize"));
            Assert.NotNull(disc.SelectSingleNode("Folder[@Name='Docs']/Folder[@Name='Old']/File[@Name='notes.txt']/@FileSize"));

            string added = Path.Combine(Mount, "Docs", "Old", "added.txt");
            File.WriteAllText(added, "new");
            // The finally block removes the added file even if the assertion fails, so the disc is
            // left as it was for later tests.
            try
            {
                Assert.Equal(1, PressClosingMessageBoxes(toXml));
            }
            finally
            {
                File.Delete(added);
            }
            Find<Button>("SaveXMLBtn").PerformClick();
            XmlDocument again = SavedCatalogue();
            Assert.Equal(1, again.SelectNodes("//CD").Count);
            Assert.Equal(2, again.SelectNodes("//Folder").Count);
            // After the second run there are five files: readme.txt, setup.ini, manual.txt,
            // notes.txt and added.txt. There are also two folders, Docs and Old, and still one
            // disc, so only the new file was added.
            Assert.Equal(5, again.SelectNodes("//File").Count);
            Assert.NotNull(again.SelectSingleNode("//Folder[@Name='Old']/File[@Name='added.txt']"));
        }

        [Fact]
        public void ToXmlWithNoDriveAddsNothing()
        {
            Start(false);
            TakeOutTheDisc();
            // With no drive there is no message box, and the saved catalogue stays empty.
            Assert.Equal(0, PressClosingMessageBoxes(Find<Button>("ToXMLBtn")));
            Find<Button>("SaveXMLBtn").PerformClick();
            Assert.False(SavedCatalogue().DocumentElement.HasChildNodes);
        }
    }
}
