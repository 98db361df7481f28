namespace AdvFrameIllustrator
{
    partial class AdvFrameIllustratorMainForm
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

        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrowAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.TSSL_OBJECT = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_LOG = new System.Windows.Forms.ToolStripStatusLabel();
            this.PNL_MAIN = new System.Windows.Forms.Panel();
            this.PB_MAIN = new System.Windows.Forms.PictureBox();
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.PNL_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_MAIN)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileFToolStripMenuItem,
            this.editEToolStripMenuItem,
            this.toolTToolStripMenuItem,
            this.helpHToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(640, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // fileFToolStripMenuItem
            // 
            this.fileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openOToolStripMenuItem,
            this.saveSToolStripMenuItem,
            this.exitXToolStripMenuItem});
            this.fileFToolStripMenuItem.Name = "fileFToolStripMenuItem";
            this.fileFToolStripMenuItem.Text = "&File";
            // 
            // openOToolStripMenuItem
            // 
            this.openOToolStripMenuItem.Name = "openOToolStripMenuItem";
            this.openOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openOToolStripMenuItem.Text = "&Open";
            this.openOToolStripMenuItem.Click += new System.EventHandler(this.openOToolStripMenuItem_Click);
            // 
            // saveSToolStripMenuItem
            // 
            this.saveSToolStripMenuItem.Name = "saveSToolStripMenuItem";
            this.saveSToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSToolStripMenuItem.Text = "&Save";
            this.saveSToolStripMenuItem.Click += new System.EventHandler(this.saveSToolStripMenuItem_Click);
            // 
            // exitXToolStripMenuItem
            // 
            this.exitXToolStripMenuItem.Name = "exitXToolStripMenuItem";
            this.exitXToolStripMenuItem.Text = "E&xit";
            this.exitXToolStripMenuItem.Click += new System.EventHandler(this.exitXToolStripMenuItem_Click);
            // 
            // editEToolStripMenuItem
            // 
            this.editEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoUToolStripMenuItem});
            this.editEToolStripMenuItem.Name = "editEToolStripMenuItem";
            this.editEToolStripMenuItem.Text = "&Edit";
            // 
            // undoUToolStripMenuItem
            // 
            this.undoUToolStripMenuItem.Name = "undoUToolStripMenuItem";
            this.undoUToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoUToolStripMenuItem.Text = "&Undo";
            this.undoUToolStripMenuItem.Click += new System.EventHandler(this.undoUToolStripMenuItem_Click);
            // 
            // toolTToolStripMenuItem
            // 
            this.toolTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.objectOToolStripMenuItem,
            this.settingsSToolStripMenuItem});
            this.toolTToolStripMenuItem.Name = "toolTToolStripMenuItem";
            this.toolTToolStripMenuItem.Text = "&Tool";
            // 
            // objectOToolStripMenuItem
            // 
            this.objectOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineLToolStripMenuItem,
            this.arrowAToolStripMenuItem,
            this.rectangleRToolStripMenuItem,
            this.ellipseEToolStripMenuItem,
            this.stampSToolStripMenuItem});
            this.objectOToolStripMenuItem.Name = "objectOToolStripMenuItem";
            this.objectOToolStripMenuItem.Text = "&Object";
            // 
            // lineLToolStripMenuItem
            // 
            this.lineLToolStripMenuItem.Name = "lineLToolStripMenuItem";
            this.lineLToolStripMenuItem.Text = "&Line";
            this.lineLToolStripMenuItem.Click += new System.EventHandler(this.lineLToolStripMenuItem_Click);
            // 
            // arrowAToolStripMenuItem
            // 
            this.arrowAToolStripMenuItem.Name = "arrowAToolStripMenuItem";
            this.arrowAToolStripMenuItem.Text = "&Arrow";
            this.arrowAToolStripMenuItem.Click += new System.EventHandler(this.arrowAToolStripMenuItem_Click);
            // 
            // rectangleRToolStripMenuItem
            // 
            this.rectangleRToolStripMenuItem.Name = "rectangleRToolStripMenuItem";
            this.rectangleRToolStripMenuItem.Text = "&Rectangle";
            this.rectangleRToolStripMenuItem.Click += new System.EventHandler(this.rectangleRToolStripMenuItem_Click);
            // 
            // ellipseEToolStripMenuItem
            // 
            this.ellipseEToolStripMenuItem.Name = "ellipseEToolStripMenuItem";
            this.ellipseEToolStripMenuItem.Text = "&Ellipse";
            this.ellipseEToolStripMenuItem.Click += new System.EventHandler(this.ellipseEToolStripMenuItem_Click);
            // 
            // stampSToolStripMenuItem
            // 
            this.stampSToolStripMenuItem.Name = "stampSToolStripMenuItem";
            this.stampSToolStripMenuItem.Text = "&Stamp";
            this.stampSToolStripMenuItem.Click += new System.EventHandler(this.stampSToolStripMenuItem_Click);
            // 
            // settingsSToolStripMenuItem
            // 
            this.settingsSToolStripMenuItem.Name = "settingsSToolStripMenuItem";
            this.settingsSToolStripMenuItem.Text = "&Settings";
            this.settingsSToolStripMenuItem.Click += new System.EventHandler(this.settingsSToolStripMenuItem_Click);
            // 
            // helpHToolStripMenuItem
            // 
            this.helpHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAToolStripMenuItem});
            this.helpHToolStripMenuItem.Name = "helpHToolStripMenuItem";
            this.helpHToolStripMenuItem.Text = "&Help";
            // 
            // aboutAToolStripMenuItem
            // 
            this.aboutAToolStripMenuItem.Name = "aboutAToolStripMenuItem";
            this.aboutAToolStripMenuItem.Text = "&About";
            this.aboutAToolStripMenuItem.Click += new System.EventHandler(this.aboutAToolStripMenuItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL_OBJECT,
            this.TSSL_LOG});
            this.statusStripMain.Location = new System.Drawing.Point(0, 458);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(640, 22);
            this.statusStripMain.TabIndex = 2;
            // 
            // TSSL_OBJECT
            // 
            this.TSSL_OBJECT.Name = "TSSL_OBJECT";
            this.TSSL_OBJECT.Text = "Object";
            // 
            // TSSL_LOG
            // 
            this.TSSL_LOG.Name = "TSSL_LOG";
            this.TSSL_LOG.Text = "";
            // 
            // PNL_MAIN
            // 
            this.PNL_MAIN.AutoScroll = true;
            this.PNL_MAIN.Controls.Add(this.PB_MAIN);
            this.PNL_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_MAIN.Location = new System.Drawing.Point(0, 24);
            this.PNL_MAIN.Name = "PNL_MAIN";
            this.PNL_MAIN.Size = new System.Drawing.Size(640, 434);
            this.PNL_MAIN.TabIndex = 1;
            // 
            // PB_MAIN
            // 
            this.PB_MAIN.Location = new System.Drawing.Point(0, 0);
            this.PB_MAIN.Name = "PB_MAIN";
            this.PB_MAIN.Size = new System.Drawing.Size(300, 300);
            this.PB_MAIN.TabIndex = 0;
            this.PB_MAIN.TabStop = false;
            this.PB_MAIN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseMove);
            this.PB_MAIN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseDown);
            this.PB_MAIN.Paint += new System.Windows.Forms.PaintEventHandler(this.PB_MAIN_Paint);
            this.PB_MAIN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_MAIN_MouseUp);
            // 
            // AdvFrameIllustratorMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.PNL_MAIN);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "AdvFrameIllustratorMainForm";
            this.Text = "AdventureFrameIllustrator";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.PNL_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_MAIN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objectOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arrowAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stampSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_OBJECT;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_LOG;
        private System.Windows.Forms.Panel PNL_MAIN;
        private System.Windows.Forms.PictureBox PB_MAIN;
    }
}
