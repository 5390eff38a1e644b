namespace VisualMischpultTreiber
{
    partial class FormSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.buttonSave = new System.Windows.Forms.Button();
            this.textBoxCountMixer = new System.Windows.Forms.TextBox();
            this.labelCountMixer = new System.Windows.Forms.Label();
            this.labelComPort = new System.Windows.Forms.Label();
            this.ComboBoxComPort = new System.Windows.Forms.ComboBox();
            this.ButtonSaveFilePath = new System.Windows.Forms.Button();
            this.toolTipFilePath = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxAutostart = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(186, 70);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(79, 23);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Übernehmen";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // textBoxCountMixer
            // 
            this.textBoxCountMixer.Location = new System.Drawing.Point(113, 18);
            this.textBoxCountMixer.Name = "textBoxCountMixer";
            this.textBoxCountMixer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxCountMixer.Size = new System.Drawing.Size(100, 20);
            this.textBoxCountMixer.TabIndex = 1;
            // 
            // labelCountMixer
            // 
            this.labelCountMixer.AutoSize = true;
            this.labelCountMixer.Location = new System.Drawing.Point(13, 21);
            this.labelCountMixer.Name = "labelCountMixer";
            this.labelCountMixer.Size = new System.Drawing.Size(94, 13);
            this.labelCountMixer.TabIndex = 2;
            this.labelCountMixer.Text = "Anzahl der Regler:";
            // 
            // labelComPort
            // 
            this.labelComPort.Location = new System.Drawing.Point(13, 43);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(93, 13);
            this.labelComPort.TabIndex = 4;
            this.labelComPort.Text = "COM Port:";
            // 
            // ComboBoxComPort
            // 
            this.ComboBoxComPort.Location = new System.Drawing.Point(113, 40);
            this.ComboBoxComPort.Margin = new System.Windows.Forms.Padding(2);
            this.ComboBoxComPort.Name = "ComboBoxComPort";
            this.ComboBoxComPort.Size = new System.Drawing.Size(100, 21);
            this.ComboBoxComPort.TabIndex = 5;
            // 
            // ButtonSaveFilePath
            // 
            this.ButtonSaveFilePath.Location = new System.Drawing.Point(262, 15);
            this.ButtonSaveFilePath.Name = "ButtonSaveFilePath";
            this.ButtonSaveFilePath.Size = new System.Drawing.Size(24, 23);
            this.ButtonSaveFilePath.TabIndex = 6;
            this.ButtonSaveFilePath.Text = "...";
            this.ButtonSaveFilePath.UseVisualStyleBackColor = true;
            this.ButtonSaveFilePath.Click += new System.EventHandler(this.ButtonSaveFilePath_Click);
            this.ButtonSaveFilePath.MouseHover += new System.EventHandler(this.ButtonSaveFilePath_MouseHover);
            // 
            // toolTipFilePath
            // 
            this.toolTipFilePath.ShowAlways = true;
            // 
            // checkBoxAutostart
            // 
            this.checkBoxAutostart.AutoSize = true;
            this.checkBoxAutostart.Location = new System.Drawing.Point(16, 76);
            this.checkBoxAutostart.Name = "checkBoxAutostart";
            this.checkBoxAutostart.Size = new System.Drawing.Size(140, 17);
            this.checkBoxAutostart.TabIndex = 8;
            this.checkBoxAutostart.Text = "beim Systemstart starten";
            this.checkBoxAutostart.UseVisualStyleBackColor = true;
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 111);
            this.Controls.Add(this.checkBoxAutostart);
            this.Controls.Add(this.ButtonSaveFilePath);
            this.Controls.Add(this.ComboBoxComPort);
            this.Controls.Add(this.labelComPort);
            this.Controls.Add(this.labelCountMixer);
            this.Controls.Add(this.textBoxCountMixer);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TextBox textBoxCountMixer;
        private System.Windows.Forms.Label labelCountMixer;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox ComboBoxComPort;
        private System.Windows.Forms.Button ButtonSaveFilePath;
        private System.Windows.Forms.ToolTip toolTipFilePath;
        private System.Windows.Forms.CheckBox checkBoxAutostart;
    }
}
