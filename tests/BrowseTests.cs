/*
 * Provides a shared fixture for tests that drive Form1. Each test instance gets its own folder of
 * empty files and a shown form. Dispose closes the form and removes the folder with everything in
 * it. Helpers reach the form's private controls through Dialogs.Field and run click handlers with
 * scripted answers to the dialogs they open. BrowseTests then check which files the tree lists and
 * which buttons are enabled after browsing or cancelling.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PropertyExtractor;
using Xunit;

namespace Tests
{
    // Form1 as Program creates it, shown, with a folder of documents in the home folder, where the
    // folder dialog can pick it.
    public class FormTest : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so no two test instances share a
        /// folder.
        /// </summary>
        protected readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PropertyExtractorTest-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor, so the form already exists while the
        /// files are written, but it is shown only after they are.
        /// </summary>
        protected readonly Form1 Form = new Form1();

        public FormTest()
        {
            // Creating "sub" also creates Folder itself.
            Directory.CreateDirectory(Path.Combine(Folder, "sub"));
            // The names cover files the browse must skip (the "~$" one and notes.txt, absent from
            // the results below) and one in "sub" that appears only when sub-directories are
            // searched.
            foreach (string name in new[] { "a.sldprt", "b.sldasm", "c.slddrw", "~$d.sldprt", "notes.txt", "sub/e.sldprt" })
                File.WriteAllText(Path.Combine(Folder, name), "");
            Form.Show();
        }

        protected TreeView Tree { get { return Dialogs.Field<TreeView>(Form, "treeView1"); } }

        protected bool Enabled(string button) { return Dialogs.Field<Button>(Form, button).Enabled; }

        protected string[] Texts(TreeNodeCollection nodes) { return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray(); }

        // Every node's text, indented two spaces a level.
        protected string[] Outline(TreeNodeCollection nodes, string indent = "")
        {
            // Depth-first, parents before children: a node "a" with child "b" gives "a" and then "
            // b".
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { indent + n.Text }.Concat(Outline(n.Nodes, indent + "  "))).ToArray();
        }

        /// <summary>
        /// subDirectories is the button pressed at the sub-directory question, and the returned
        /// list must hold the two dialog titles in this order.
        /// </summary>
        protected void Browse(string subDirectories)
        {
            Assert.Equal(new[] { "Browse For Folder", "Search sub-directories?" },
                Dialogs.Click(Form, "bFolder_Click", Dialogs.PickFolder(Folder), Dialogs.Press(subDirectories)));
        }

        public void Dispose()
        {
            // The form is disposed before the folder is deleted, and the recursive delete also
            // removes "sub" and its file.
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    public class BrowseTests : FormTest
    {
        [Fact]
        public void BrowseListsTheFolderDocuments()
        {
            Browse("No");

            // Only the three documents are listed, in this order, and the label counts them.
            Assert.Equal(new[] { "a.sldprt", "b.sldasm", "c.slddrw" }, Texts(Tree.Nodes));
            Assert.Equal("3 files found", Dialogs.Field<Label>(Form, "lFilesFound").Text);
            Assert.True(Enabled("bExtract"));
            Assert.False(Enabled("bSaveResults"));
        }

        [Fact]
        public void BrowseSearchesSubDirectoriesShowsFullPathsAndClearsOnCancel()
        {
            Dialogs.Field<CheckBox>(Form, "cbDisplayFullPath").Checked = true;
            Browse("Yes");
            // Paths are cut to file names here: both part files come first, then the assembly,
            // then the drawing.
            Assert.Equal(new[] { "a.sldprt", "e.sldprt", "b.sldasm", "c.slddrw" }, Texts(Tree.Nodes).Select(Path.GetFileName));
            Assert.All(Texts(Tree.Nodes), text => Assert.StartsWith(Folder + "/", text));

            // When the folder dialog is cancelled, no sub-directory question follows and the
            // earlier listing is cleared.
            Assert.Equal(new[] { "Browse For Folder" }, Dialogs.Click(Form, "bFolder_Click", Dialogs.Press("Cancel")));
            Assert.Empty(Tree.Nodes);
            Assert.False(Enabled("bExtract"));
        }
    }
}
