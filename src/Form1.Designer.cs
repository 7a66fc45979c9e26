namespace CDTracker
{
partial class Form1
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.CDContentTree = new System.Windows.Forms.TreeView();
            this.DriveCombo = new System.Windows.Forms.ComboBox();
            this.DriveListRefreshBtn = new System.Windows.Forms.Button();
            this.DiskLoadBtn = new System.Windows.Forms.Button();
            this.ToXMLBtn = new System.Windows.Forms.Button();
            this.CDsList = new System.Windows.Forms.ListBox();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.SaveXMLBtn = new System.Windows.Forms.Button();
            this.SearchBtn = new System.Windows.Forms.Button();
            this.AllToTreeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CDContentTree
            // 
            this.CDContentTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CDContentTree.Location = new System.Drawing.Point(320, 0);
            this.CDContentTree.Name = "CDContentTree";
            this.CDContentTree.Size = new System.Drawing.Size(266, 504);
            this.CDContentTree.TabIndex = 0;
            // 
            // DriveCombo
            // 
            this.DriveCombo.FormattingEnabled = true;
            this.DriveCombo.Location = new System.Drawing.Point(12, 12);
            this.DriveCombo.Name = "DriveCombo";
            this.DriveCombo.Size = new System.Drawing.Size(173, 21);
            this.DriveCombo.TabIndex = 1;
            // 
            // DriveListRefreshBtn
            // 
            this.DriveListRefreshBtn.Location = new System.Drawing.Point(203, 10);
            this.DriveListRefreshBtn.Name = "DriveListRefreshBtn";
            this.DriveListRefreshBtn.Size = new System.Drawing.Size(75, 23);
            this.DriveListRefreshBtn.TabIndex = 2;
            this.DriveListRefreshBtn.Text = "Refresh";
            this.DriveListRefreshBtn.UseVisualStyleBackColor = true;
            this.DriveListRefreshBtn.Click += new System.EventHandler(this.DriveListRefreshBtn_Click);
            // 
            // DiskLoadBtn
            // 
            this.DiskLoadBtn.Location = new System.Drawing.Point(203, 462);
            this.DiskLoadBtn.Name = "DiskLoadBtn";
            this.DiskLoadBtn.Size = new System.Drawing.Size(75, 23);
            this.DiskLoadBtn.TabIndex = 3;
            this.DiskLoadBtn.Text = "Load";
            this.DiskLoadBtn.UseVisualStyleBackColor = true;
            this.DiskLoadBtn.Visible = false;
            this.DiskLoadBtn.Click += new System.EventHandler(this.DiskLoadBtn_Click);
            // 
            // ToXMLBtn
            // 
            this.ToXMLBtn.Location = new System.Drawing.Point(203, 39);
            this.ToXMLBtn.Name = "ToXMLBtn";
            this.ToXMLBtn.Size = new System.Drawing.Size(75, 23);
            this.ToXMLBtn.TabIndex = 4;
            this.ToXMLBtn.Text = "ToXML";
            this.ToXMLBtn.UseVisualStyleBackColor = true;
            this.ToXMLBtn.Click += new System.EventHandler(this.ToXMLBtn_Click);
            // 
            // CDsList
            // 
            this.CDsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CDsList.FormattingEnabled = true;
            this.CDsList.Location = new System.Drawing.Point(11, 52);
            this.CDsList.Name = "CDsList";
            this.CDsList.Size = new System.Drawing.Size(173, 433);
            this.CDsList.Sorted = true;
            this.CDsList.TabIndex = 5;
            this.CDsList.DoubleClick += new System.EventHandler(this.CDsList_DoubleClick);
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(190, 194);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(124, 20);
            this.SearchBox.TabIndex = 6;
            // 
            // SaveXMLBtn
            // 
            this.SaveXMLBtn.Location = new System.Drawing.Point(203, 68);
            this.SaveXMLBtn.Name = "SaveXMLBtn";
            this.SaveXMLBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveXMLBtn.TabIndex = 7;
            this.SaveXMLBtn.Text = "Save XML";
            this.SaveXMLBtn.UseVisualStyleBackColor = true;
            this.SaveXMLBtn.Click += new System.EventHandler(this.SaveXMLBtn_Click);
            // 
            // SearchBtn
            // 
            this.SearchBtn.Location = new System.Drawing.Point(203, 220);
            this.SearchBtn.Name = "SearchBtn";
            this.SearchBtn.Size = new System.Drawing.Size(75, 23);
            this.SearchBtn.TabIndex = 8;
            this.SearchBtn.Text = "Search";
            this.SearchBtn.UseVisualStyleBackColor = true;
            this.SearchBtn.Click += new System.EventHandler(this.SearchBtn_Click);
            // 
            // AllToTreeBtn
            // 
            this.AllToTreeBtn.Location = new System.Drawing.Point(203, 334);
            this.AllToTreeBtn.Name = "AllToTreeBtn";
            this.AllToTreeBtn.Size = new System.Drawing.Size(75, 23);
            this.AllToTreeBtn.TabIndex = 9;
            this.AllToTreeBtn.Text = "All to Tree";
            this.AllToTreeBtn.UseVisualStyleBackColor = true;
            this.AllToTreeBtn.Click += new System.EventHandler(this.AllToTreeBtn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 502);
            this.Controls.Add(this.AllToTreeBtn);
            this.Controls.Add(this.SearchBtn);
            this.Controls.Add(this.SaveXMLBtn);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.CDsList);
            this.Controls.Add(this.ToXMLBtn);
            this.Controls.Add(this.DiskLoadBtn);
            this.Controls.Add(this.DriveListRefreshBtn);
            this.Controls.Add(this.DriveCombo);
            this.Controls.Add(this.CDContentTree);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Brileto\'s CD tracker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TreeView CDContentTree;
    private System.Windows.Forms.ComboBox DriveCombo;
    private System.Windows.Forms.Button DriveListRefreshBtn;
    private System.Windows.Forms.Button DiskLoadBtn;
    private System.Windows.Forms.Button ToXMLBtn;
    private System.Windows.Forms.ListBox CDsList;
    private System.Windows.Forms.TextBox SearchBox;
    private System.Windows.Forms.Button SearchBtn;
    private System.Windows.Forms.Button SaveXMLBtn;
    private System.Windows.Forms.Button AllToTreeBtn;

}
}
