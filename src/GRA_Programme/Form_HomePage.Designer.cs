namespace GRA_Programme
{
    partial class Form_HomePage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_HomePage));
            this.Label_SelectOption = new System.Windows.Forms.Label();
            this.Label_title = new System.Windows.Forms.Label();
            this.Button_New = new System.Windows.Forms.Button();
            this.Button_Load = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_LoadComparison = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.globalResilienceAnalysisMethodologyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_SelectOption
            // 
            this.Label_SelectOption.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Label_SelectOption, 2);
            this.Label_SelectOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SelectOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_SelectOption.Location = new System.Drawing.Point(4, 47);
            this.Label_SelectOption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label_SelectOption.MinimumSize = new System.Drawing.Size(398, 37);
            this.Label_SelectOption.Name = "Label_SelectOption";
            this.Label_SelectOption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.Label_SelectOption.Size = new System.Drawing.Size(398, 37);
            this.Label_SelectOption.TabIndex = 0;
            this.Label_SelectOption.Text = "for water distribution systems";
            this.Label_SelectOption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_title
            // 
            this.Label_title.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Label_title, 2);
            this.Label_title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_title.Location = new System.Drawing.Point(4, 0);
            this.Label_title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label_title.MinimumSize = new System.Drawing.Size(398, 47);
            this.Label_title.Name = "Label_title";
            this.Label_title.Padding = new System.Windows.Forms.Padding(0, 15, 0, 8);
            this.Label_title.Size = new System.Drawing.Size(398, 47);
            this.Label_title.TabIndex = 1;
            this.Label_title.Text = "Global Resilience Analysis Tool";
            this.Label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_New
            // 
            this.Button_New.AutoSize = true;
            this.Button_New.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tableLayoutPanel1.SetColumnSpan(this.Button_New, 2);
            this.Button_New.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_New.Location = new System.Drawing.Point(40, 87);
            this.Button_New.Margin = new System.Windows.Forms.Padding(40, 3, 40, 5);
            this.Button_New.MinimumSize = new System.Drawing.Size(326, 55);
            this.Button_New.Name = "Button_New";
            this.Button_New.Size = new System.Drawing.Size(326, 55);
            this.Button_New.TabIndex = 2;
            this.Button_New.Text = "New analysis";
            this.toolTip1.SetToolTip(this.Button_New, "Run a new global resilience analysis");
            this.Button_New.UseVisualStyleBackColor = false;
            this.Button_New.Click += new System.EventHandler(this.Button_New_Click);
            // 
            // Button_Load
            // 
            this.Button_Load.AutoSize = true;
            this.Button_Load.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Button_Load.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Load.Location = new System.Drawing.Point(40, 150);
            this.Button_Load.Margin = new System.Windows.Forms.Padding(40, 3, 4, 20);
            this.Button_Load.MinimumSize = new System.Drawing.Size(159, 58);
            this.Button_Load.Name = "Button_Load";
            this.Button_Load.Size = new System.Drawing.Size(159, 58);
            this.Button_Load.TabIndex = 3;
            this.Button_Load.Text = "Load results\r\n(single system)";
            this.toolTip1.SetToolTip(this.Button_Load, "Load results from an analysis run previously");
            this.Button_Load.UseVisualStyleBackColor = false;
            this.Button_Load.Click += new System.EventHandler(this.Button_Load_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.Label_SelectOption, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Label_title, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Button_New, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Button_Load, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.button_LoadComparison, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(406, 287);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // pictureBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pictureBox2, 2);
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = global::Global_Resilience_Analysis_Tool.Properties.Resources.Logo_SandS_wide2;
            this.pictureBox2.Location = new System.Drawing.Point(0, 228);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.MinimumSize = new System.Drawing.Size(406, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(406, 59);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // button_LoadComparison
            // 
            this.button_LoadComparison.AutoSize = true;
            this.button_LoadComparison.BackColor = System.Drawing.SystemColors.ControlLight;
            this.button_LoadComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_LoadComparison.Enabled = false;
            this.button_LoadComparison.Location = new System.Drawing.Point(207, 150);
            this.button_LoadComparison.Margin = new System.Windows.Forms.Padding(4, 3, 40, 20);
            this.button_LoadComparison.MinimumSize = new System.Drawing.Size(159, 58);
            this.button_LoadComparison.Name = "button_LoadComparison";
            this.button_LoadComparison.Size = new System.Drawing.Size(159, 58);
            this.button_LoadComparison.TabIndex = 8;
            this.button_LoadComparison.Text = "Load results\r\n(comparison)";
            this.toolTip1.SetToolTip(this.button_LoadComparison, "Compare results for two sets of analyses\r\nusing the same system failure mode");
            this.button_LoadComparison.UseVisualStyleBackColor = false;
            this.button_LoadComparison.Click += new System.EventHandler(this.button_LoadComparison_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(406, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerToolStripMenuItem,
            this.globalResilienceAnalysisMethodologyToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Enabled = false;
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // globalResilienceAnalysisMethodologyToolStripMenuItem
            // 
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Name = "globalResilienceAnalysisMethodologyToolStripMenuItem";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Size = new System.Drawing.Size(279, 22);
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Text = "Global resilience analysis methodology";
            this.globalResilienceAnalysisMethodologyToolStripMenuItem.Click += new System.EventHandler(this.globalResilienceAnalysisMethodologyToolStripMenuItem_Click);
            // 
            // Form_HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(406, 311);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_HomePage";
            this.Text = "Global Resilience Analysis Tool";
            this.Load += new System.EventHandler(this.Form_HomePage_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Label_SelectOption;
        private System.Windows.Forms.Label Label_title;
        private System.Windows.Forms.Button Button_New;
        private System.Windows.Forms.Button Button_Load;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button_LoadComparison;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalResilienceAnalysisMethodologyToolStripMenuItem;
    }
}
