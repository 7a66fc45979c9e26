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
            this.button1 = new System.Windows.Forms.Button();
            this.CDsList = new System.Windows.Forms.ListBox();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(203, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "ToXML";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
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
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(203, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "Save XML";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(203, 220);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 8;
            this.button3.Text = "Search";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(203, 334);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 9;
            this.button4.Text = "All to Tree";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 502);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.CDsList);
            this.Controls.Add(this.button1);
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
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.ListBox CDsList;
    private System.Windows.Forms.TextBox SearchBox;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button4;

}
}
