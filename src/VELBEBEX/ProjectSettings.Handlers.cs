using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELBEBEX
{
    public partial class ProjectSettings : Form
    {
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
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            saveSettings();
        }

        private void buttonOpenProject_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenInspection_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenLast_Click(object sender, EventArgs e)
        {
        }

        private void buttonNewProject_Click(object sender, EventArgs e)
        {
        }

        private void buttonNewInspection1_Click(object sender, EventArgs e)
        {
        }

        private void buttonNewInspection2_Click(object sender, EventArgs e)
        {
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
