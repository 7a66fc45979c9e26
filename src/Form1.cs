/*
 * Keeps a catalogue of CD contents in an XML file and lets the user scan discs, browse the
 * catalogue and search it. The constructor loads or creates the document. Later catalogue
 * operations work on the in-memory xmlDoc and its root element. A scan turns the selected ready CD
 * drive into a CD element, and AppendChildNode merges its nested Folder and File elements by Name.
 * The list box is filled from the CD elements, and double-clicking an entry or pressing All to
 * Tree rebuilds the tree view from them. Changes reach disk only through Save XML or when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CDTracker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Single in-memory catalogue shared by all handlers; loaded once in the constructor and
        /// written back by SaveXMLBtn_Click and Form1_FormClosed.
        /// </summary>
        private XmlDocument xmlDoc;
        /// <summary>
        /// Document element; scanned CD elements are added as its direct children, which is where
        /// GetPath stops walking upward.
        /// </summary>
        private XmlNode root;
        /// <summary>
        /// Relative path, so the file is read and written in the process's current working
        /// directory.
        /// </summary>
        private string XmlFileName = "CDDatabase.xml";

        public Form1()
        {
            InitializeComponent();
            xmlDoc = new XmlDocument();
            // With no resolver set, loading does not fetch external DTDs or entities that the file
            // references.
            xmlDoc.XmlResolver = null;
            try
            {
                // Only a missing file is handled below; any other load error propagates out of the
                // constructor.
                xmlDoc.Load(XmlFileName);
            }
            catch (FileNotFoundException)
            {
                XmlTextWriter xwr = new XmlTextWriter(XmlFileName, System.Text.Encoding.UTF8);
                xwr.Formatting = Formatting.Indented;
                xwr.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                // The root element is named with the file name string itself; Close ends it,
                // leaving an empty root element that the following Load can parse.
                xwr.WriteStartElement(XmlFileName);
                xwr.Close();
                xmlDoc.Load(XmlFileName);
            }
            root = xmlDoc.DocumentElement;
        }

        private void DriveComboLoad()
        {
            // Rebuilt from scratch on every call, so a refresh drops drives that are no longer
            // ready.
            DriveCombo.Items.Clear();
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.DriveType == DriveType.CDRom)
                {
                    if (drive.IsReady)
                    {
                        // Entries look like "D:\ - Photos"; DiskLoadBtn_Click and StartXMLCreating
                        // split this text back into path and label, so the format must stay in
                        // step with them.
                        DriveCombo.Items.Add(string.Format("{1} - {0}", drive.VolumeLabel, drive.Name));
                    }
                }
            }
            // With no ready disc the combo is disabled and left with no selection, so the scan
            // handlers return early on SelectedIndex -1.
            if (DriveCombo.Items.Count == 0)
            {
                DriveCombo.Enabled = false;
                return;
            }
            DriveCombo.Enabled = true;
            DriveCombo.SelectedIndex = 0;
        }
        #region ########## TREE TO XML ##########    ########## Proto #####
        /// <summary>
        /// FullCDListBox reads the document that the constructor already loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {            
            DriveComboLoad();
            FullCDListBox();
        }

        private void DriveListRefreshBtn_Click(object sender, EventArgs e)
        {
            DriveComboLoad();
        }

        /// <summary>
        /// Shows the live disc's folders and files in the tree without touching the XML; the
        /// designer keeps this button hidden.
        /// </summary>
        private void DiskLoadBtn_Click(object sender, EventArgs e)
        {
            if (DriveCombo.SelectedIndex == -1)
            {
                return;
            }

            // Only the first " - " splits the text: "D:\ - Photos - 2" gives path "D:\" and label
            // "Photos - 2".
            string drivePath = DriveCombo.Items[DriveCombo.SelectedIndex].ToString().Substring(0, DriveCombo.Items[DriveCombo.SelectedIndex].ToString().IndexOf(" - "));
            string driveLabel = DriveCombo.Items[DriveCombo.SelectedIndex].ToString().Substring(DriveCombo.Items[DriveCombo.SelectedIndex].ToString().IndexOf(" - ") + 3);

            DirectoryInfo rootDir = new DirectoryInfo(drivePath);
            if (rootDir.Exists)
            {
                CDContentTree.Nodes.Clear();
                TreeNode root = new TreeNode();
                root.Name = "mainFolder";
                root.Text = driveLabel;
                CDContentTree.Nodes.Add(root);

                // Subfolders are added before the root's files, so folders come first in the tree.
                DirectoryInfo[] subDirs = rootDir.GetDirectories();
                foreach (DirectoryInfo subDir in subDirs)
                {
                    GetAllFileNames(subDir, root);
                }

                FileInfo[] files = rootDir.GetFiles();
                foreach (FileInfo file in files)
                {
                    root.Nodes.Add(file.Name);
                }
            }
        }

        /// <summary>
        /// Adds a node for baseDir under baseNode, recurses depth-first into each subfolder, then
        /// lists that folder's files as leaf nodes.
        /// </summary>
        public void GetAllFileNames(DirectoryInfo baseDir, TreeNode baseNode)
        {
            if (!baseDir.Exists)                return;

            TreeNode Node = new TreeNode();
            Node.Name = baseDir.Name;
            Node.Text = baseDir.Name;
            baseNode.Nodes.Add(Node);

            DirectoryInfo[] subDirs = baseDir.GetDirectories();
            foreach (DirectoryInfo subDir in subDirs)
            {
                GetAllFileNames(subDir, Node);
            }

            FileInfo[] files = baseDir.GetFiles();
            foreach (FileInfo file in files)
            {
                Node.Nodes.Add(file.Name);
            }
        }
        #endregion
        #region ##### CD TO XML #####    ##### WORKING #####

        /// <summary>
        /// Merges by Name. If parent already has a child whose Name attribute equals newchild's,
        /// that existing element is returned and newchild is never attached, whatever its element
        /// type or other attributes. Callers must go on with the returned element, because it may
        /// not be the one they built. Rescanning a disc with the same label therefore only adds new
        /// entries, and existing entries keep their old sizes.
        /// </summary>
        private XmlElement AppendChildNode(XmlNode parent, XmlNode newchild)
        {
            XmlNodeList xl = parent.ChildNodes;
            foreach (XmlNode xn in xl)
            {
                if (xn.Attributes.GetNamedItem("Name").Value == newchild.Attributes.GetNamedItem("Name").Value)
                {
                    return((XmlElement)xn);
                }
            }
            parent.AppendChild(newchild);
            return (XmlElement)newchild;
        }

        private void StartXMLCreating()
        {
            if (DriveCombo.SelectedIndex == -1)
            {
                return;
            }

            string drivePath = DriveCombo.Items[DriveCombo.SelectedIndex].ToString().Substring(0, DriveCombo.Items[DriveCombo.SelectedIndex].ToString().IndexOf(" - "));
            string driveLabel = DriveCombo.Items[DriveCombo.SelectedIndex].ToString().Substring(DriveCombo.Items[DriveCombo.SelectedIndex].ToString().IndexOf(" - ") + 3);

            XmlElement cdElement = xmlDoc.CreateElement("CD");
            XmlAttribute cdName = xmlDoc.CreateAttribute("Name");
            cdName.Value = driveLabel;
            cdElement.Attributes.Append(cdName);
            // Reassigned because a CD with this label may already exist; the rest of the scan then
            // merges into that element.
            cdElement = AppendChildNode(root, cdElement);

            DirectoryInfo rootDir = new DirectoryInfo(drivePath);
            // If the drive path no longer exists, the CD element is still added with no children,
            // and "Finished" is still shown.
            if (rootDir.Exists)
            {
                DirectoryInfo[] subDirs = rootDir.GetDirectories();
                foreach (DirectoryInfo subDir in subDirs)
                {
                    PutFilesFoldersToXML(subDir, cdElement);
                }

                FileInfo[] files = rootDir.GetFiles();
                foreach (FileInfo file in files)
                {
                    XmlElement fileElement = xmlDoc.CreateElement("File");
                    XmlAttribute fileName = xmlDoc.CreateAttribute("Name");
                    fileName.Value = file.Name;
                    fileElement.Attributes.Append(fileName);
                    // Root-level files get a Size attribute, while PutFilesFoldersToXML writes
                    // FileSize for nested files, so code reading sizes must look for both names.
                    XmlAttribute fileSize = xmlDoc.CreateAttribute("Size");
                    fileSize.Value = file.Length.ToString();
                    fileElement.Attributes.Append(fileSize);
                    fileElement = AppendChildNode(cdElement, fileElement);
                }
            }
            // The document changes only in memory here; the CD appears in the list after Save XML
            // and reaches disk on save or close.
            MessageBox.Show("Finished");
        }


        /// <summary>
        /// XML counterpart of GetAllFileNames: creates or reuses the Folder element for baseDir,
        /// recurses into its subfolders, then merges each file.
        /// </summary>
        public void PutFilesFoldersToXML(DirectoryInfo baseDir, XmlElement baseNode)
        {
            if (!baseDir.Exists)                return;

            XmlElement folderElement = xmlDoc.CreateElement("Folder");
            XmlAttribute folderName = xmlDoc.CreateAttribute("Name");
            folderName.Value = baseDir.Name;
            folderElement.Attributes.Append(folderName);
            folderElement = AppendChildNode(baseNode,folderElement);

            DirectoryInfo[] subDirs = baseDir.GetDirectories();
            foreach (DirectoryInfo subDir in subDirs)
            {
                PutFilesFoldersToXML(subDir, folderElement);
            }

            FileInfo[] files = baseDir.GetFiles();
            foreach (FileInfo file in files)
            {
                XmlElement fileElement = xmlDoc.CreateElement("File");
                XmlAttribute fileName = xmlDoc.CreateAttribute("Name");
                fileName.Value = file.Name;
                fileElement.Attributes.Append(fileName);
                XmlAttribute fileSize = xmlDoc.CreateAttribute("FileSize");
                fileSize.Value = file.Length.ToString();
                fileElement.Attributes.Append(fileSize);
                fileElement = AppendChildNode(folderElement, fileElement);
            }
        }

        private void ToXMLBtn_Click(object sender, EventArgs e)
        {
            StartXMLCreating();
        }
#endregion
        #region ##### XML TO TREE #####   ##### WORK BEST #####
        /// <summary>
        /// Saving on close means scans persist even if Save XML is never pressed.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            xmlDoc.Save(XmlFileName);
        }

        private void FullCDListBox()
        {
            CDsList.Items.Clear();
            // The //CD query matches CD elements at any depth; the designer makes the list sorted,
            // so entries appear alphabetically, not in document order.
            XmlNodeList cdList = xmlDoc.SelectNodes("//CD");
            foreach (XmlNode cdNode in cdList)
            {
                CDsList.Items.Add(cdNode.Attributes.GetNamedItem("Name").Value);
            }
        }

        /// <summary>
        /// Appends one top-level tree node for the selected CD without clearing the tree;
        /// double-click clears first, while All to Tree clears once and accumulates.
        /// </summary>
        private void StartXmlReading()
        {
            string CDTitle = CDsList.SelectedItem.ToString();
            XmlNode selectedCD = null;
            // Only the first CD whose Name matches the title is used; CD elements lacking a Name
            // are skipped.
            foreach (XmlNode cdNode in xmlDoc.SelectNodes("//CD"))
            {
                XmlNode cdName = cdNode.Attributes.GetNamedItem("Name");
                if (cdName != null && cdName.Value == CDTitle)
                {
                    selectedCD = cdNode;
                    break;
                }
            }
            TreeNode baseNode = new TreeNode();
            baseNode.Name = CDTitle;
            baseNode.Text = CDTitle;
            CDContentTree.Nodes.Add(baseNode); 
            // selectedCD stays null if no CD matches the selected title, and this line then throws.
            foreach (XmlNode xmlnode in selectedCD.ChildNodes)
            {
                GetAllDataFromXML(xmlnode, baseNode);
            }
        }

        /// <summary>
        /// Makes two passes over the children of baseElement. Elements that have children are
        /// recursed into first, and childless ones then become leaf nodes. Non-empty folders
        /// therefore come before files, and an empty Folder shows as a leaf among the files.
        /// </summary>
        public void GetAllDataFromXML(XmlNode baseElement, TreeNode baseNode)
        {
            TreeNode Node = new TreeNode();
            Node.Name = baseElement.Attributes.GetNamedItem("Name").Value;
            Node.Text = baseElement.Attributes.GetNamedItem("Name").Value;
            baseNode.Nodes.Add(Node);

            foreach (XmlNode xmlnode in baseElement.ChildNodes)
            {
                if (xmlnode.HasChildNodes)
                {
                    GetAllDataFromXML(xmlnode, Node);
                }
            }
            
            foreach (XmlNode xmlnode in baseElement.ChildNodes)
            {
                if (!xmlnode.HasChildNodes)
                {
                    Node.Nodes.Add(xmlnode.Attributes.GetNamedItem("Name").Value);
                }
            }
        }

        private void CDsList_DoubleClick(object sender, EventArgs e)
        {
            if(CDsList.SelectedIndex ==-1)
            {
                return;
            }

            CDContentTree.Nodes.Clear();
            StartXmlReading();
        }
        #endregion

        /// <summary>
        /// Reloading the list afterwards makes CDs scanned since the last refresh show up.
        /// </summary>
        private void SaveXMLBtn_Click(object sender, EventArgs e)
        {
            xmlDoc.Save(XmlFileName);
            FullCDListBox();

        }

        /// <summary>
        /// Result buffer shared by SearchBtn_Click and the recursive SearchElements; replaced at
        /// the start of every search.
        /// </summary>
        List<XmlNode> FoundNodes;
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            if (SearchBox.Text == "")
            {
                return;
            }
            // Matches are collected in document order, so a matching folder is listed before
            // matching entries inside it; each search opens a new, non-modal results window.
            FoundNodes = new List<XmlNode>();
            SearchElements(xmlDoc.DocumentElement);
            Form2 fr = new Form2();
            fr.Text = "Searching for " + SearchBox.Text;
            fr.ResultsBox.Text = "";
            foreach (XmlNode node in FoundNodes)
            {
                fr.ResultsBox.AppendText(GetPath(node) + "\r\n");
            }
            fr.Show();
        }

        /// <summary>
        /// Case-insensitive substring test on each node's Name attribute: "mp3" finds "Song.MP3"
        /// because both sides are upper-cased. It then recurses into all children.
        /// </summary>
        private void SearchElements(XmlNode node)
        {
            try
            {
                XmlNode attribute = node.Attributes.GetNamedItem("Name");
                string upperName =attribute.Value.ToUpper();
                if(upperName.IndexOf(SearchBox.Text.ToUpper()) > -1)
                {
                    FoundNodes.Add(node);
                }
            }
            catch { } // Some nodes dont need Name and for unknown reason fails to check, not dangerous this way
            if(node.HasChildNodes)
            {
                foreach (XmlNode searched in node.ChildNodes)
                {
                    SearchElements(searched);
                }
            }
        }

        /// <summary>
        /// Builds a readable path such as "DiscLabel/Folder/file.txt" by walking up to the CD
        /// element, which is a direct child of the root.
        /// </summary>
        private string GetPath(XmlNode ToBePathed)
        {
            if(ToBePathed.ParentNode == xmlDoc.DocumentElement)
            {
                return ToBePathed.Attributes.GetNamedItem("Name").Value;
            }
            else
            {
                return GetPath(ToBePathed.ParentNode) + "/" + ToBePathed.Attributes.GetNamedItem("Name").Value;
            }
        }

        /// <summary>
        /// StartXmlReading reads CDsList.SelectedItem, so each item is selected in turn to feed it;
        /// the earlier selection, or -1 for none, is restored afterwards.
        /// </summary>
        private void AllToTreeBtn_Click(object sender, EventArgs e)
        {
            CDContentTree.Nodes.Clear();
            int currentIndex = CDsList.SelectedIndex;
            for(int i=0;i<CDsList.Items.Count;i++)
            {
                CDsList.SelectedIndex = i;
                StartXmlReading();
            }
            CDsList.SelectedIndex = currentIndex;
        }
    }
}
