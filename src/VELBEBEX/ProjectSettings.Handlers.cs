using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VELBEBEX
{
    public partial class ProjectSettings : Form
    {
        // The path of the project last opened or saved, kept in the user's application data folder.
        private static readonly string lastProjectPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VELBEBEX", "lastProject.txt");

        // The console of the open project and its file (null while the project has no name).
        private TTPLAKKONSOL konsol;
        private string projectFile;

        public ProjectSettings()
        {
            InitializeComponent();
        }

        private void ProjectSettings_Load(object sender, EventArgs e)
        {
            comboBox_Month.SelectedItem = ProjectGlobal.currentDesignCode.ToString();
            comboBox_Day.SelectedItem = ProjectGlobal.myLanguage;
        }

        /// <summary>
        /// The tabs stand on the left and are drawn by the owner, so each caption is drawn here.
        /// </summary>
        private void tabControlMain_DrawItem(object sender, DrawItemEventArgs e)
        {
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(tabControlMain.TabPages[e.Index].Text, e.Font, brush, e.Bounds, format);
            }
        }

        private void saveSettings()
        {
            ProjectGlobal.currentDesignCode = Convert.ToInt32(comboBox_Month.SelectedItem);
            ProjectGlobal.myLanguage = (string)comboBox_Day.SelectedItem;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveSettings();
            if (konsol != null)
                saveProject(projectFile);
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            saveSettings();
            if (konsol != null)
                saveProject(null);
        }

        private void buttonOpenProject_Click(object sender, EventArgs e)
        {
            chooseAndOpenProject();
        }

        private void buttonOpenInspection_Click(object sender, EventArgs e)
        {
            chooseAndOpenProject();
        }

        private void buttonOpenLast_Click(object sender, EventArgs e)
        {
            if (File.Exists(lastProjectPath))
                openProject(File.ReadAllText(lastProjectPath), true);
        }

        private void buttonNewProject_Click(object sender, EventArgs e)
        {
            newProject();
        }

        private void buttonNewInspection1_Click(object sender, EventArgs e)
        {
            newProject();
        }

        // New from last: the last project opened as a new project with no name.
        private void buttonNewInspection2_Click(object sender, EventArgs e)
        {
            if (File.Exists(lastProjectPath))
                openProject(File.ReadAllText(lastProjectPath), false);
        }

        private void chooseAndOpenProject()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    openProject(dialog.FileName, true);
            }
        }

        /// <summary>
        /// Opens the project file in a new console window; a project opened with no name is saved under a new one.
        /// </summary>
        private void openProject(string fileName, bool keepName)
        {
            konsol = new TTPLAKKONSOL();
            konsol.deserializeData(fileName);
            konsol.Show();
            projectFile = keepName ? fileName : null;
            rememberLastProject(fileName);
        }

        private void newProject()
        {
            ProjectGlobalTTPLAKKonsol.clearAllLists();
            konsol = new TTPLAKKONSOL();
            konsol.Show();
            projectFile = null;
        }

        /// <summary>
        /// Saves the project of the console to the file, asking for a name when none is given; nothing when the
        /// console was closed.
        /// </summary>
        private void saveProject(string fileName)
        {
            if (konsol.IsDisposed)
                return;
            if (fileName == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    fileName = dialog.FileName;
                }
            }
            konsol.serializeData(fileName);
            projectFile = fileName;
            rememberLastProject(fileName);
        }

        private static void rememberLastProject(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(lastProjectPath));
            File.WriteAllText(lastProjectPath, fileName);
        }

        // Nothing in the program says what the label and the three links do; they stay empty.
        private void label9_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel_Sit_choose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel_ProjectSetupFlag_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel_EnterToWebFAB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
