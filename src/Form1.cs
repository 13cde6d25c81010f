/*
 * Drives the window: the user builds a sorted list of .bin object paths, picks an output folder,
 * and zips them either one archive per object or all into one. beginZip scans each object for
 * textures, builds its zip in the temp folder through CreateZip, shows the missing textures, then
 * moves every zip into the output folder. The output folder is loaded from the settings file on
 * start and saved only when Exit is clicked.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Ionic.Zip;

namespace ObjectZipper
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void btnSelectObjects_Click(Object sender, EventArgs e)
        {
            DialogResult selectObjDlgResult = selectObjDlg.ShowDialog();
            if(selectObjDlgResult == DialogResult.OK)
            {
                foreach(string path in selectObjDlg.FileNames)
                {
                    // Paths are compared as exact strings, so the same file picked again is
                    // skipped.
                    if (!lboxSelectedFiles.Items.Contains(path)) // no duplicates
                    {
                        lboxSelectedFiles.Items.Add(path);
                    }
                }
            }
        }

        private void btnSelectZipFolder_Click(object sender, EventArgs e)
        {
            // Starting the folder dialog at the current value lets the user browse from it.
            selectFolderDlg.SelectedPath = tBZipFolder.Text;
            DialogResult selectFolderResult = selectFolderDlg.ShowDialog();
            if (selectFolderResult == DialogResult.OK)
            {
                tBZipFolder.Text = selectFolderDlg.SelectedPath;
            }
        }

        private void btnRemoveFromList_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (lboxSelectedFiles.SelectedIndex < 0)
            {
                MessageBox.Show("Please select an object to remove from the list.",
                    "Nothing Selected",
                    MessageBoxButtons.OK);
            }
            else
            {
                lboxSelectedFiles.Items.RemoveAt(lboxSelectedFiles.SelectedIndex);
            }
        }

        private void btnZipObjects_Click(object sender, EventArgs e)
        {
            if (lboxSelectedFiles.Items.Count > 0)
            {
                // Zipping starts only when the list has items and the output folder exists.
                if (Directory.Exists(tBZipFolder.Text))
                    beginZip();
                else
                    zipFolderNotFound();
            }
            else
                MessageBox.Show("No objects selected.",
                    "Are you taffing me?",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
        }

        private void beginZip()
        {
            CreateZip cZip = new CreateZip();
            // This archive is used as is in single-file mode; otherwise the loop replaces it for
            // each object.
            ZipFile zFile = new ZipFile();
            List<FileMoveInfo> filesToMove = new List<FileMoveInfo>();

            DateTime timeStamp = DateTime.Now;
            // Slashes, spaces and colons in the culture-formatted time become dashes so the
            // single-file zip name is a valid file name.
            string timeStampStr = timeStamp.ToString().Replace("/", "-").Replace(" ", "-").Replace(":", "-");

            MissingTextures missingTextures = new MissingTextures(); // report missing textures, if any

            foreach (string path in lboxSelectedFiles.Items)
            {
                if (!cbSingleFile.Checked) // because if it is single file we don't want a new zipFile, but if each object is separate then new zip.
                    zFile = new ZipFile(); 

                ObjectInfo objInfo = new ObjectInfo();
                objInfo.objectPath = path;
                // One collector is shared by every object, so the list shown afterwards covers the
                // whole run.
                objInfo.textures = ScanObject.getObjectTextures(path, missingTextures);
                cZip.makeZip(objInfo, zFile, cbSingleFile.Checked, timeStampStr, filesToMove, tBZipFolder.Text);
            }

            displayMissingTextures(missingTextures);

            // Moves run only after all zips are built, so a single elevated relaunch at most
            // covers every file.
            FileOp.moveFiles(filesToMove);
            
            MessageBox.Show("Done.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void displayMissingTextures(MissingTextures mTex)
        {
            // An empty result shows (None), so the text from a previous run is always replaced.
            List<string> MissingTexturesList = mTex.missingTextureList;
            if (MissingTexturesList.Count > 0)
            {
                StringBuilder output = new StringBuilder();
                foreach (string s in MissingTexturesList)
                    output.AppendLine(s);
                tbMissingTex.Text = output.ToString();
            }
            else
                tbMissingTex.Text = "(None)";
        }

        private void btnOpenZips_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(tBZipFolder.Text))
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = tBZipFolder.Text;
                // On Unix the folder is opened through xdg-open with the path quoted for spaces;
                // elsewhere the folder path itself is started.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    proc.StartInfo.FileName = "xdg-open";
                    proc.StartInfo.Arguments = "\"" + tBZipFolder.Text + "\"";
                }
                proc.Start();
            }
            else
            {
                zipFolderNotFound();
            }
        }

        private void zipFolderNotFound()
        {
            MessageBox.Show("Zip folder does not exist.", "Folder Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // save the settings file and exit
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Only this handler saves the folder, and it does so before the form closes.
            FileOp.saveZipFolderToFile(tBZipFolder.Text);
            this.Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills the output folder from ZipPath.txt, or with the executable folder if none is
            // saved.
            tBZipFolder.Text = FileOp.getZipFolderFromFile();
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show(
                "Are you sure?",
                "Confirm",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                lboxSelectedFiles.Items.Clear();
            }
        }
    }
}
