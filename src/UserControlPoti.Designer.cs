namespace VisualMischpultTreiber
{
    partial class UserControlPoti
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label LabelPotiID;
        public System.Windows.Forms.ListView listViewPotiProgramms;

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
            this.LabelPotiID = new System.Windows.Forms.Label();
            this.listViewPotiProgramms = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // LabelPotiID
            // 
            this.LabelPotiID.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelPotiID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPotiID.Location = new System.Drawing.Point(0, 0);
            this.LabelPotiID.Name = "LabelPotiID";
            this.LabelPotiID.Size = new System.Drawing.Size(113, 24);
            this.LabelPotiID.TabIndex = 0;
            this.LabelPotiID.Text = "1";
            this.LabelPotiID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewPotiProgramms
            // 
            this.listViewPotiProgramms.AllowDrop = true;
            this.listViewPotiProgramms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPotiProgramms.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.listViewPotiProgramms.Location = new System.Drawing.Point(4, 58);
            this.listViewPotiProgramms.Margin = new System.Windows.Forms.Padding(2);
            this.listViewPotiProgramms.Name = "listViewPotiProgramms";
            this.listViewPotiProgramms.Size = new System.Drawing.Size(108, 386);
            this.listViewPotiProgramms.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewPotiProgramms.TabIndex = 1;
            this.listViewPotiProgramms.UseCompatibleStateImageBehavior = false;
            this.listViewPotiProgramms.View = System.Windows.Forms.View.List;
            this.listViewPotiProgramms.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListViewPotiProgramms_DragDrop);
            this.listViewPotiProgramms.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListViewPotiProgramms_DragEnter);
            this.listViewPotiProgramms.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListViewPotiProgramms_MouseDown);
            // 
            // UserControlPoti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.listViewPotiProgramms);
            this.Controls.Add(this.LabelPotiID);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlPoti";
            this.Size = new System.Drawing.Size(113, 445);
            this.ResumeLayout(false);

        }
    }
}
