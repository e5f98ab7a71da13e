/*
 * Gives the two documents properties as key=value lines. A blank line ends the document-level
 * properties, and each [Name] line starts a configuration. The tests then browse without
 * sub-directories and run the Extract handler, comparing the tree outline and the saved file with
 * the expected text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SolidWorks.Interop.swdocumentmgr;
using Xunit;

namespace Tests
{
    // The licence check refuses every key here, so after Browse swDM is set to the stand-in's
    // application and the rest of the Extract handler runs, as it does behind the check.
    public class ExtractTests : FormTest
    {
        /// <summary>
        /// Expected outline with nothing filtered: document properties one level down as "Name:
        /// Value", each configuration as ":: Name" with its properties a level further, and
        /// c.slddrw, left empty by FormTest, with no children; "[Default]" then
        /// "Material=Aluminium" becomes "  :: Default" and "    Material: Aluminium".
        /// </summary>
        static readonly string[] AllProperties =
        {
            "a.sldprt", "  Description: Bracket", "  Material: Steel",
            "  :: Default", "    Material: Aluminium", "    Length: 10",
            "  :: Long", "    Length: 20",
            "b.sldasm", "  Description: Frame",
            "c.slddrw"
        };

        public ExtractTests()
        {
            // Material appears both at document level and in Default, so the filter tests can show
            // one name matching at both levels.
            File.WriteAllLines(Path.Combine(Folder, "a.sldprt"), new[] { "Description=Bracket", "Material=Steel", "", "[Default]", "Material=Aluminium", "Length=10", "[Long]", "Length=20" });
            File.WriteAllLines(Path.Combine(Folder, "b.sldasm"), new[] { "Description=Frame" });
            // The base constructor has already created the files and shown the form, so these
            // writes only replace the contents before browsing.
            Browse("No");
        }

        List<string> Extract(params Action<Form>[] answers)
        {
            // A fresh application is set before every click because a later Browse leaves the form
            // without one, which the failure test relies on.
            Dialogs.SetField(Form, "swDM", new SwDMApplication());
            return Dialogs.Click(Form, "ExtractProperties", answers);
        }

        void Check(string box, bool value) { Dialogs.Field<CheckBox>(Form, box).Checked = value; }

        [Fact]
        public void ExtractListsDocumentAndConfigurationProperties()
        {
            Extract();

            Assert.Equal(AllProperties, Outline(Tree.Nodes));
            Assert.True(Enabled("bSaveResults"));
        }

        [Fact]
        public void ExtractLeavesOutTheUncheckedKindOfProperties()
        {
            // Unchecking configuration properties drops every ":: " section, while unchecking
            // custom properties drops only the document-level lines and keeps the configurations.
            Check("cbConfigProperties", false);
            Extract();
            Assert.Equal(new[] { "a.sldprt", "  Description: Bracket", "  Material: Steel", "b.sldasm", "  Description: Frame", "c.slddrw" }, Outline(Tree.Nodes));

            Check("cbConfigProperties", true);
            Check("cbCustomProperties", false);
            Extract();
            Assert.Equal(new[] { "a.sldprt", "  :: Default", "    Material: Aluminium", "    Length: 10", "  :: Long", "    Length: 20", "b.sldasm", "c.slddrw" }, Outline(Tree.Nodes));
        }

        [Fact]
        public void FilterKeepsOrDropsTheListedNamesIgnoringCase()
        {
            TextBox list = Dialogs.Field<TextBox>(Form, "tbBlackWhiteList");
            // With the default choice the list keeps only the named properties, and case is
            // ignored, so "material" matches Material; configuration headers stay even when all
            // their properties are removed.
            list.Text = "material" + Environment.NewLine + "LENGTH";
            Extract();
            Assert.Equal(new[] { "a.sldprt", "  Material: Steel", "  :: Default", "    Material: Aluminium", "    Length: 10", "  :: Long", "    Length: 20", "b.sldasm", "c.slddrw" }, Outline(Tree.Nodes));

            Dialogs.Field<RadioButton>(Form, "rbBlack").Checked = true;
            Extract();
            Assert.Equal(new[] { "a.sldprt", "  Description: Bracket", "  :: Default", "  :: Long", "b.sldasm", "  Description: Frame", "c.slddrw" }, Outline(Tree.Nodes));

            // A list of only blank lines filters nothing, so the full outline returns.
            list.Text = Environment.NewLine + Environment.NewLine;
            Extract();
            Assert.Equal(AllProperties, Outline(Tree.Nodes));
        }

        [Fact]
        public void FailuresWarnAndKeepEarlierResults()
        {
            Extract();
            // The file no longer holds key=value lines, so opening it fails, one OK warning is
            // shown, and the tree keeps the earlier results.
            File.WriteAllText(Path.Combine(Folder, "a.sldprt"), "not a property");
            Assert.Equal(new[] { "Error opening file: " + Path.Combine(Folder, "a.sldprt") + ". SwDmDocumentOpenErrorFail" },
                Extract(Dialogs.Press("OK")));
            Assert.Equal(AllProperties, Outline(Tree.Nodes));

            // Browsing again leaves no application set, so clicking Extract shows the Document
            // Manager message and saving stays disabled.
            Browse("No");
            Assert.Equal(new[] { "Failed to get SolidWorks Document Manager. Make sure the Document Manager is registered with COM" },
                Dialogs.Click(Form, "bExtract_Click", Dialogs.Press("OK")));
            Assert.False(Enabled("bSaveResults"));
        }

        [Fact]
        public void SaveResultsWritesTheTree()
        {
            // The results file sits inside Folder, so Dispose removes it too.
            string results = Path.Combine(Folder, "results.txt");
            Extract();

            Assert.Equal(new[] { "Save As" }, Dialogs.Click(Form, "bSaveResults_Click", Dialogs.SaveAs("custom properties.txt", results)));
            // Each level is written as a tab instead of two spaces, each configuration block has a
            // blank line before and after it, and each document ends with two blank lines.
            Assert.Equal(new[]
            {
                "a.sldprt", "\tDescription: Bracket", "\tMaterial: Steel",
                "", "\t:: Default", "\t\tMaterial: Aluminium", "\t\tLength: 10", "",
                "", "\t:: Long", "\t\tLength: 20", "",
                "", "",
                "b.sldasm", "\tDescription: Frame", "", "",
                "c.slddrw", "", ""
            }, File.ReadAllLines(results));
        }
    }
}
