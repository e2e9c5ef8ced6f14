namespace MILAVO
{
    partial class SearchMails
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchMails));
            this.contextMenuStripUsers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageListMail = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.listViewUsers = new System.Windows.Forms.ListView();
            this.columnDisplayName = new System.Windows.Forms.ColumnHeader();
            this.columnAccountAddress = new System.Windows.Forms.ColumnHeader();
            this.labelSelectAccounts = new System.Windows.Forms.Label();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.openFileDialogCsv = new System.Windows.Forms.OpenFileDialog();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.labelHelpLink = new System.Windows.Forms.Label();
            this.tabControlSearch = new System.Windows.Forms.TabControl();
            this.tabPageMailbox = new System.Windows.Forms.TabPage();
            this.tabPageArchiveIds = new System.Windows.Forms.TabPage();
            this.tabControlSearch.SuspendLayout();
            this.tabPageMailbox.SuspendLayout();
            this.tabPageArchiveIds.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripUsers
            // 
            this.contextMenuStripUsers.Name = "contextMenuStripUsers";
            this.contextMenuStripUsers.Size = new System.Drawing.Size(61, 4);
            // 
            // imageListMail
            // 
            this.imageListMail.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList2.ImageStream")));
            this.imageListMail.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMail.Images.SetKeyName(0, "15.png");
            this.imageListMail.Images.SetKeyName(1, "16.png");
            this.imageListMail.Images.SetKeyName(2, "17.png");
            // 
            // listViewUsers
            // 
            this.listViewUsers.AllowColumnReorder = true;
            this.listViewUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewUsers.CheckBoxes = true;
            this.listViewUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDisplayName,
            this.columnAccountAddress});
            this.listViewUsers.ContextMenuStrip = this.contextMenuStripUsers;
            this.listViewUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewUsers.FullRowSelect = true;
            this.listViewUsers.GridLines = true;
            this.listViewUsers.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listViewUsers.Location = new System.Drawing.Point(20, 41);
            this.listViewUsers.Margin = new System.Windows.Forms.Padding(4);
            this.listViewUsers.MultiSelect = false;
            this.listViewUsers.Name = "listViewUsers";
            this.listViewUsers.ShowItemToolTips = true;
            this.listViewUsers.Size = new System.Drawing.Size(843, 464);
            this.listViewUsers.SmallImageList = this.imageListMail;
            this.listViewUsers.TabIndex = 20;
            this.listViewUsers.UseCompatibleStateImageBehavior = false;
            this.listViewUsers.View = System.Windows.Forms.View.Details;
            this.listViewUsers.ItemActivate += new System.EventHandler(this.listViewUsers_ItemActivate);
            // 
            // columnDisplayName
            // 
            this.columnDisplayName.Text = "Display Name";
            this.columnDisplayName.Width = 360;
            // 
            // columnAccountAddress
            // 
            this.columnAccountAddress.Text = "Account Address";
            this.columnAccountAddress.Width = 460;
            // 
            // labelSelectAccounts
            // 
            this.labelSelectAccounts.AutoSize = true;
            this.labelSelectAccounts.BackColor = System.Drawing.Color.Transparent;
            this.labelSelectAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectAccounts.ForeColor = System.Drawing.Color.Navy;
            this.labelSelectAccounts.Location = new System.Drawing.Point(16, 35);
            this.labelSelectAccounts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSelectAccounts.Name = "labelSelectAccounts";
            this.labelSelectAccounts.Size = new System.Drawing.Size(610, 23);
            this.labelSelectAccounts.TabIndex = 23;
            this.labelSelectAccounts.Text = "Please select the mailbox accounts to search in the import list below:";
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.BackColor = System.Drawing.Color.White;
            this.textBoxFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFilePath.Location = new System.Drawing.Point(20, 68);
            this.textBoxFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFilePath.Multiline = true;
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(738, 44);
            this.textBoxFilePath.TabIndex = 133;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.BackColor = System.Drawing.Color.Azure;
            this.buttonBrowse.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonBrowse.FlatAppearance.BorderSize = 0;
            this.buttonBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowse.ForeColor = System.Drawing.Color.Black;
            this.buttonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("cm5c54cff7bcef0e1fcf848edccce7f0d")));
            this.buttonBrowse.Location = new System.Drawing.Point(767, 66);
            this.buttonBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(76, 48);
            this.buttonBrowse.TabIndex = 135;
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // openFileDialogCsv
            // 
            this.openFileDialogCsv.Filter = "CSV files (*.csv)|*.csv";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.ImageKey = "59.png";
            this.buttonCancel.Location = new System.Drawing.Point(557, 599);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(170, 53);
            this.buttonCancel.TabIndex = 141;
            this.buttonCancel.Text = "CANCEL ";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.ForeColor = System.Drawing.Color.Gold;
            this.buttonOK.ImageKey = "59.png";
            this.buttonOK.Location = new System.Drawing.Point(746, 599);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(170, 53);
            this.buttonOK.TabIndex = 140;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSelectAll.Location = new System.Drawing.Point(20, 13);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(179, 24);
            this.checkBoxSelectAll.TabIndex = 142;
            this.checkBoxSelectAll.Text = "Select/Unselect All";
            this.checkBoxSelectAll.UseVisualStyleBackColor = false;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // labelHelpLink
            // 
            this.labelHelpLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelpLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelpLink.ForeColor = System.Drawing.Color.Blue;
            this.labelHelpLink.Location = new System.Drawing.Point(16, 130);
            this.labelHelpLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHelpLink.Name = "labelHelpLink";
            this.labelHelpLink.Size = new System.Drawing.Size(315, 27);
            this.labelHelpLink.TabIndex = 143;
            this.labelHelpLink.Text = ">>> Import Articles from File Notes Database";
            this.labelHelpLink.Click += new System.EventHandler(this.labelHelpLink_Click);
            // 
            // tabControlSearch
            // 
            this.tabControlSearch.Controls.Add(this.tabPageMailbox);
            this.tabControlSearch.Controls.Add(this.tabPageArchiveIds);
            this.tabControlSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlSearch.Location = new System.Drawing.Point(24, 24);
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedIndex = 0;
            this.tabControlSearch.Size = new System.Drawing.Size(892, 554);
            this.tabControlSearch.TabIndex = 144;
            // 
            // tabPageMailbox
            // 
            this.tabPageMailbox.BackColor = System.Drawing.Color.LightCyan;
            this.tabPageMailbox.Controls.Add(this.checkBoxSelectAll);
            this.tabPageMailbox.Controls.Add(this.listViewUsers);
            this.tabPageMailbox.Location = new System.Drawing.Point(4, 31);
            this.tabPageMailbox.Name = "tabPageMailbox";
            this.tabPageMailbox.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMailbox.Size = new System.Drawing.Size(884, 519);
            this.tabPageMailbox.TabIndex = 0;
            this.tabPageMailbox.Text = "Compare Archive Status with Mailbox";
            // 
            // tabPageArchiveIds
            // 
            this.tabPageArchiveIds.BackColor = System.Drawing.Color.LightCyan;
            this.tabPageArchiveIds.Controls.Add(this.labelHelpLink);
            this.tabPageArchiveIds.Controls.Add(this.labelSelectAccounts);
            this.tabPageArchiveIds.Controls.Add(this.textBoxFilePath);
            this.tabPageArchiveIds.Controls.Add(this.buttonBrowse);
            this.tabPageArchiveIds.ForeColor = System.Drawing.Color.Navy;
            this.tabPageArchiveIds.Location = new System.Drawing.Point(4, 31);
            this.tabPageArchiveIds.Name = "tabPageArchiveIds";
            this.tabPageArchiveIds.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArchiveIds.Size = new System.Drawing.Size(884, 519);
            this.tabPageArchiveIds.TabIndex = 1;
            this.tabPageArchiveIds.Text = "Archive IDs to Fetch Mail Items";
            // 
            // SearchMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(947, 671);
            this.Controls.Add(this.tabControlSearch);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(859, 718);
            this.Name = "SearchMails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compare archive status with mailbox";
            this.Load += new System.EventHandler(this.SearchMails_Load);
            this.Shown += new System.EventHandler(this.SearchMails_Shown);
            this.tabControlSearch.ResumeLayout(false);
            this.tabPageMailbox.ResumeLayout(false);
            this.tabPageMailbox.PerformLayout();
            this.tabPageArchiveIds.ResumeLayout(false);
            this.tabPageArchiveIds.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public string strMessageBoxCaption;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUsers;
        private System.Windows.Forms.ImageList imageListMail;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ListView listViewUsers;
        private System.Windows.Forms.Label labelSelectAccounts;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.ColumnHeader columnDisplayName;
        private System.Windows.Forms.ColumnHeader columnAccountAddress;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
        private System.Windows.Forms.Label labelHelpLink;
        private System.Windows.Forms.TabControl tabControlSearch;
        private System.Windows.Forms.TabPage tabPageMailbox;
        private System.Windows.Forms.TabPage tabPageArchiveIds;
        private System.Windows.Forms.OpenFileDialog openFileDialogCsv;
    }
}
