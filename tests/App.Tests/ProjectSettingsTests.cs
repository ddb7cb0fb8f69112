/*
 * Opens the ProjectSettings dialog with a design code and language set in ProjectGlobal and checks
 * that its combo boxes show them. It then picks other values and saves, and expects ProjectGlobal
 * to hold the new ones once the form is disposed.
 */
using System.Windows.Forms;
using VELBEBEX;
using Xunit;

namespace App.Tests
{
    public class ProjectSettingsTests
    {
        /// <summary>
        /// Searches child controls at every depth and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void DialogShowsTheSettingsAndSaveKeepsTheChosenOnes()
        {
            ProjectGlobal.currentDesignCode = 2;
            ProjectGlobal.myLanguage = "Hebrew";
            using (ProjectSettings form = new ProjectSettings())
            {
                // Show raises the form's Load event before the combo boxes are read.
                form.Show();
                ComboBox designCode = Find<ComboBox>(form, "comboBoxSelectAnalysisProgram");
                ComboBox language = Find<ComboBox>(form, "comboBoxSystemLanguages");
                // The design code is listed as the string of its number.
                Assert.Equal("2", designCode.SelectedItem);
                Assert.Equal("Hebrew", language.SelectedItem);

                designCode.SelectedItem = "0";
                language.SelectedItem = "Hebrew+English";
                Find<TabControl>(form, "tabControlMain").SelectedIndex = 8;
                Find<Button>(form, "buttonSave").PerformClick();
            }
            Assert.Equal(0, ProjectGlobal.currentDesignCode);
            Assert.Equal("Hebrew+English", ProjectGlobal.myLanguage);
        }
    }
}
