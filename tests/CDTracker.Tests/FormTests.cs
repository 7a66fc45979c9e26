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
    /// and the controls it holds.
    /// </summary>
    public class FormTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string startFolder = Environment.CurrentDirectory;
        private Form1 form;

        public FormTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
            }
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
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private void DoubleClickCDsList()
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<ListBox>("CDsList"), new object[] { EventArgs.Empty });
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
        public void SaveXmlWritesTheCatalogueAndRefillsTheList()
        {
            Start(true);
            File.Delete("CDDatabase.xml");
            Find<Button>("button2").PerformClick();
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
            Assert.Equal(new[] { "Music", "readme.txt" }, Texts(disc.Nodes));
            Assert.Equal(new[] { "Live", "cover.jpg" }, Texts(disc.Nodes[0].Nodes));
            Assert.Equal(new[] { "Track.mp3" }, Texts(disc.Nodes[0].Nodes[0].Nodes));

            list.SelectedIndex = -1;
            DoubleClickCDsList();
            Assert.Same(disc, tree.Nodes.Cast<TreeNode>().Single());
        }

        [Fact]
        public void AllToTreeShowsEveryDiscAndKeepsTheSelection()
        {
            Start(true);
            ListBox list = Find<ListBox>("CDsList");
            list.SelectedIndex = 1;
            Find<Button>("button4").PerformClick();
            Assert.Equal(new[] { "Alpha", "Zeta" }, Texts(Find<TreeView>("CDContentTree").Nodes));
            Assert.Equal(1, list.SelectedIndex);
        }

        [Fact]
        public void SearchListsEveryMatchAsAPathAndAnEmptySearchOpensNothing()
        {
            Start(true);
            TextBox search = Find<TextBox>("SearchBox");
            Button searchButton = Find<Button>("button3");
            searchButton.PerformClick();
            Assert.Single(Application.OpenForms);

            search.Text = "Txt";
            searchButton.PerformClick();
            Form2 results = Application.OpenForms.OfType<Form2>().Single();
            Assert.Equal("Searching for Txt", results.Text);
            Assert.Equal(new[] { "Zeta/readme.txt", "Alpha/Docs/notes.TXT", "" }, results.textBox1.Lines);
        }

        [Fact]
        public void ClosingTheWindowSavesTheCatalogue()
        {
            Start(true);
            File.Delete("CDDatabase.xml");
            form.Close();
            Assert.Equal(2, SavedCatalogue().SelectNodes("//CD").Count);
        }
    }
}
