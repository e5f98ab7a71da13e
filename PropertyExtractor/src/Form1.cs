/*
 * Lets the user pick a folder, lists the SolidWorks part, assembly and drawing files found there
 * in a tree, then reads each file's custom and configuration-specific properties through the
 * SolidWorks Document Manager COM API and adds them under that file's node. bFolder_Click fills
 * filelist and hashFiles, which maps each path to its top-level node. bExtract_Click obtains swDM
 * before ExtractProperties opens each file into swDoc, which AddItem reads from. Property names
 * can be filtered by a whitelist or blacklist typed one per line. Extract is enabled only after a
 * browse finds files, and Save only after an extraction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolidWorks.Interop;
using SolidWorks.Interop.swdocumentmgr;

namespace PropertyExtractor
{
    public partial class Form1 : Form
    {
        // Private fields
        private List<String> filelist;
        /// <summary>
        /// Upper-cased filter entries, rebuilt from tbBlackWhiteList at the start of every
        /// extraction.
        /// </summary>
        private List<string> blackwhitelist;
        /// <summary>
        /// True when at least one non-empty filter line exists; when false, AddItem keeps every
        /// property.
        /// </summary>
        private Boolean bUseList;
        /// <summary>
        /// Key is the full path as stored in filelist, value is that file's top-level TreeNode, so
        /// extraction can attach results to the right node.
        /// </summary>
        private Hashtable hashFiles;
        /// <summary>
        /// One Directory.GetFiles search runs per entry; GetDocType maps the same three extensions
        /// to document types.
        /// </summary>
        private string[] searchExts = { ".sldprt", ".sldasm", ".slddrw" };
        /// <summary>
        /// Written by GetDocument for each file and checked straight after the open.
        /// </summary>
        private SwDmDocumentOpenError swOpenErrors;
        /// <summary>
        /// Only filled as the out argument of GetCustomProperty.
        /// </summary>
        private SwDmCustomInfoType swInfoType;
        /// <summary>
        /// swCF and swDM are set in bExtract_Click and cleared at the end of ExtractProperties, so
        /// each extraction starts from a fresh factory.
        /// </summary>
        private SwDMClassFactory swCF;
        private SwDMApplication swDM;
        private SwDMDocument12 swDoc;

        // Main Constructor
        public Form1()
        {
            InitializeComponent();
        }

        // Browse for file locations and build up the list based on these
        private void bFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb=new FolderBrowserDialog();
            
            fb.ShowNewFolderButton = false;            
            // On cancel SelectedPath stays empty, so the search below is skipped, but the tree and
            // lists are still cleared and Extract ends up disabled.
            fb.ShowDialog(this);

            string sFolder = fb.SelectedPath;

            // Results from any previous folder are dropped; filelist and hashFiles are replaced,
            // not appended to.
            treeView1.Nodes.Clear();

            filelist = new List<string>();
            hashFiles = new Hashtable();

            if (sFolder != null && sFolder != String.Empty)
            {
                bool subDir = MessageBox.Show("Search sub-directories?", "Search Depth", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes;
                
                // Ensure directory exists
                if (Directory.Exists(sFolder))
                {
                    // Find all assembly, part and drawing documents
                    foreach (String ext in searchExts)
                    {
                        try
                        {
                            // A failure while searching for one extension shows an error, then the
                            // loop continues with the next extension, keeping files already found.
                            var files = Directory.GetFiles(sFolder, "*" + ext, subDir == true ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

                            foreach (String f in files)
                            {
                                // Names beginning with "~$", such as "~$Bracket.sldprt", are left
                                // out of the list.
                                if (Path.GetFileName(f).StartsWith("~$")) continue;

                                filelist.Add(f);

                                // The label is fixed at browse time; changing the checkbox
                                // afterwards does not relabel existing nodes.
                                TreeNode t = new TreeNode(cbDisplayFullPath.Checked ? f : Path.GetFileName(f));
                                t.ToolTipText = f;
                                treeView1.Nodes.Add(t);
                                hashFiles.Add(f, t);
                            }
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show("Error accessing directory/file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Update label
                    lFilesFound.Text = treeView1.Nodes.Count.ToString() + " files found";
                }
            }

            // Enable extract button if we have some files
            bExtract.Enabled = treeView1.Nodes.Count > 0;
            // Save stays off until the new file list has been extracted.
            bSaveResults.Enabled = false;
        }

        // Save the propety data to file
        private void bSaveResults_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            
            sfd.FileName = "custom properties.txt";
            sfd.Filter = "Text File (*.txt)|*.txt";

            if (sfd.ShowDialog(this) != DialogResult.OK)
                return;

            if (sfd.FileName == null || sfd.FileName == String.Empty)
                return;

            // Creates or overwrites the chosen file.
            StreamWriter sw = new StreamWriter(sfd.FileName);
            sfd.Dispose();

            // Output layout: the file's node text, then each property at one tab; a configuration
            // node (":: Default") is wrapped in blank lines with its properties at two tabs; two
            // blank lines end each file.
            foreach (TreeNode n in treeView1.Nodes)
            {
                sw.WriteLine(n.Text);

                foreach (TreeNode n2 in n.Nodes)
                {
                    // A configuration node with no properties has no children, so it is written at
                    // one tab like a property.
                    if (n2.Nodes.Count == 0)
                        sw.WriteLine("\t" + n2.Text);
                    else
                    {
                        sw.WriteLine("");

                        sw.WriteLine("\t" + n2.Text);

                        foreach (TreeNode n3 in n2.Nodes)
                            sw.WriteLine("\t\t" + n3.Text);

                        sw.WriteLine("");
                    }
                }

                sw.WriteLine("");
                sw.WriteLine("");
            }

            sw.Close();
        }

        // Retrieve the property data from SW Doc Manager
        private void bExtract_Click(object sender, EventArgs e)
        {
            // Get document manager
            try
            {
                // Creates the Document Manager class factory through COM by ProgID; an
                // unregistered component throws here and lands in the catch.
                Object obj = Activator.CreateInstance(Type.GetTypeFromProgID("SwDocumentMgr.SwDMClassFactory"));
                swCF = (SwDMClassFactory)obj;
                // GetApplication sits inside the same try, so a failure here also shows the
                // registration message and stops before any file is opened.
                swDM = swCF.GetApplication("YOUR_DOCUMENT_MANAGER_LICENSE_KEY");
            }
            catch
            {
                MessageBox.Show("Failed to get SolidWorks Document Manager. Make sure the Document Manager is registered with COM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                swCF = null;
                swDM = null;
                return;
            }

            ExtractProperties();
        }

        // Extract the properties of every listed file through the Document Manager in swDM
        private void ExtractProperties()
        {
            blackwhitelist = new List<string>();

            // If a filter has been entered
            string[] filters = tbBlackWhiteList.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            bUseList = filters.Length > 0;

            // Add all upper-case filters to reduce call times
            foreach(string s in filters)
                blackwhitelist.Add(s.ToUpper());

            // Loop all files
            foreach (string doc in filelist.ToArray())
            {
                // AddItem reads the document's own property values through the swDoc field, so it
                // must hold this document until CloseDoc has run.
                swDoc = (SwDMDocument12)swDM.GetDocument(doc, GetDocType(doc), true, out swOpenErrors);

                // A file that fails to open is skipped after a warning; its node keeps any
                // children from an earlier extraction because the clear below runs only on
                // success.
                if(swOpenErrors != SwDmDocumentOpenError.SwDmDocumentOpenErrorNone)
                {
                    MessageBox.Show(String.Format("Error opening file: {0}. {1}", doc, swOpenErrors), "Error opening file", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    swDoc = null;
                }
                else
                {
                    // Get the hash node
                    TreeNode tn = (TreeNode)hashFiles[doc];
                    // Clearing first lets a repeated extraction replace, rather than duplicate,
                    // the file's results.
                    tn.Nodes.Clear();

                    // Get custom property names
                    if (cbCustomProperties.Checked)
                    {
                        string[] PropertyNames = (string[])swDoc.GetCustomPropertyNames(); // Get all properties

                        if (PropertyNames != null)
                        {
                            foreach (string propName in PropertyNames)
                                AddItem(tn, propName);
                        }
                    }

                    // Get configuration specific property names
                    if (cbConfigProperties.Checked)
                    {
                        string[] configNames = null;

                        try
                        {
                            // Any failure reading configuration names is swallowed, so the file
                            // then shows only its document-level properties.
                            configNames = (string[])swDoc.ConfigurationManager.GetConfigurationNames();
                        }
                        catch
                        {

                        }

                        if (configNames != null)
                        {
                            foreach (string config in configNames)
                            {
                                SwDMConfiguration8 swDMConfig = (SwDMConfiguration8)swDoc.ConfigurationManager.GetConfigurationByName(config);

                                string[] PropertyNames = (string[])swDMConfig.GetCustomPropertyNames(); // Get all properties

                                if (PropertyNames != null)
                                {
                                    // The configuration node is added whenever the name array is
                                    // non-null, even if it is empty.
                                    TreeNode conf = tn.Nodes.Add(":: " + config);

                                    foreach (string propName in PropertyNames)
                                        AddItem(conf, propName, swDMConfig);
                                }
                            }
                        }
                    }

                    // Each document is closed before the next GetDocument call reassigns swDoc.
                    swDoc.CloseDoc();
                }
            }

            swCF = null;
            swDM = null;
            swDoc = null;

            // Save is enabled even when some files failed to open.
            bSaveResults.Enabled = true;
        }

        /// <summary>
        /// Applies the name filter, then adds a child "name: value". With no swDMConfig the value
        /// comes from the document-level properties of swDoc; otherwise from that configuration.
        /// </summary>
        private void AddItem(TreeNode tn, string name, SwDMConfiguration8 swDMConfig = null)
        {
            //Perform blacklist/whitelist checking
            if (bUseList)
            {
                // Matching is case-insensitive: a filter line "material" becomes "MATERIAL" and
                // matches a property named "Material". Blacklist drops listed names; the
                // whitelist, checked by default, keeps only listed ones.
                if (rbBlack.Checked)
                {
                    if (blackwhitelist.Contains(name.ToUpper())) return;
                }
                else
                {
                    if (!blackwhitelist.Contains(name.ToUpper())) return;
                }
            }

            // Add node
            try
            {
                // An exception from either GetCustomProperty call becomes a "*FAILED TO RETRIEVE*"
                // child instead of stopping the extraction.
                tn.Nodes.Add(name + ": " + (swDMConfig == null ? swDoc.GetCustomProperty(name, out swInfoType) : swDMConfig.GetCustomProperty(name, out swInfoType)));
            }
            catch
            {
                tn.Nodes.Add(name + ": *FAILED TO RETRIEVE*");
            }
        }

        // Get the document type based on its file extension
        private SwDmDocumentType GetDocType(string doc)
        {
            // Upper-casing lets "Bracket.SldPrt" match ".SLDPRT".
            switch (Path.GetExtension(doc).ToUpper())
            {
                case ".SLDPRT": return SwDmDocumentType.swDmDocumentPart;
                case ".SLDASM": return SwDmDocumentType.swDmDocumentAssembly;
                case ".SLDDRW": return SwDmDocumentType.swDmDocumentDrawing;
            }

            // Any other extension is passed to GetDocument as an unknown type.
            return SwDmDocumentType.swDmDocumentUnknown;
        }
    }
}
