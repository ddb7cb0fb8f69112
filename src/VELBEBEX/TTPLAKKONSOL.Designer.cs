namespace VELBEBEX
{
    partial class TTPLAKKONSOL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three grid tables (X, Y and Z gridline spacings) above the 3D view.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewGridDX = new System.Windows.Forms.DataGridView();
            this.dataGridViewGridDY = new System.Windows.Forms.DataGridView();
            this.dataGridViewGridDZ = new System.Windows.Forms.DataGridView();
            this.elementHostMain = new System.Windows.Forms.Integration.ElementHost();
            this.MainViewport = new System.Windows.Controls.Viewport3D();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConnectionReport = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDZ)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridViewGridDX
            //
            this.dataGridViewGridDX.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewGridDX.Height = 60;
            this.dataGridViewGridDX.AllowUserToAddRows = false;
            this.dataGridViewGridDX.Name = "dataGridViewGridDX";
            //
            // dataGridViewGridDY
            //
            this.dataGridViewGridDY.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewGridDY.Height = 60;
            this.dataGridViewGridDY.AllowUserToAddRows = false;
            this.dataGridViewGridDY.Name = "dataGridViewGridDY";
            //
            // dataGridViewGridDZ
            //
            this.dataGridViewGridDZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridViewGridDZ.Height = 60;
            this.dataGridViewGridDZ.AllowUserToAddRows = false;
            this.dataGridViewGridDZ.Name = "dataGridViewGridDZ";
            //
            // MainViewport: looks at the origin from above, Z up.
            //
            this.MainViewport.Camera = new System.Windows.Media.Media3D.PerspectiveCamera(
                new System.Windows.Media.Media3D.Point3D(-40, -40, 40),
                new System.Windows.Media.Media3D.Vector3D(1, 1, -0.8),
                new System.Windows.Media.Media3D.Vector3D(0, 0, 1), 45);
            //
            // elementHostMain
            //
            this.elementHostMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHostMain.Name = "elementHostMain";
            this.elementHostMain.Child = this.MainViewport;
            //
            // menuStripMain: the reports of the open project.
            //
            this.menuStripMain.Items.Add(this.toolStripMenuItemReports);
            this.menuStripMain.Name = "menuStripMain";
            this.toolStripMenuItemReports.DropDownItems.Add(this.toolStripMenuItemReport);
            this.toolStripMenuItemReports.DropDownItems.Add(this.toolStripMenuItemConnectionReport);
            this.toolStripMenuItemReports.Text = "Reports";
            this.toolStripMenuItemReport.Text = "Report...";
            this.toolStripMenuItemReport.Click += new System.EventHandler(this.toolStripMenuItemReport_Click);
            this.toolStripMenuItemConnectionReport.Text = "Connection report...";
            this.toolStripMenuItemConnectionReport.Click += new System.EventHandler(this.toolStripMenuItemConnectionReport_Click);
            //
            // TTPLAKKONSOL
            //
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.elementHostMain);
            this.Controls.Add(this.dataGridViewGridDZ);
            this.Controls.Add(this.dataGridViewGridDY);
            this.Controls.Add(this.dataGridViewGridDX);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "TTPLAKKONSOL";
            this.Text = "TTPLAKKONSOL";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGridDZ)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewGridDX;
        private System.Windows.Forms.DataGridView dataGridViewGridDY;
        private System.Windows.Forms.DataGridView dataGridViewGridDZ;
        private System.Windows.Forms.Integration.ElementHost elementHostMain;
        private System.Windows.Controls.Viewport3D MainViewport;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReports;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnectionReport;
    }
}
