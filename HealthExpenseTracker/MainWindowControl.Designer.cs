namespace HealthExpenseTracker
{
    partial class MainWindowControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindowControl));
            this.visitDataGridView = new System.Windows.Forms.DataGridView();
            this.VisitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatientColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProviderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BilledColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operationsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.totalSelectedEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.personFilterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.providerFilterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.statusFilterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.operationsToolStrip = new System.Windows.Forms.ToolStrip();
            this.addVisittoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editVisitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.totalOwedLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.totalBilledLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.visitDataGridView)).BeginInit();
            this.operationsContextMenuStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.operationsToolStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // visitDataGridView
            // 
            this.visitDataGridView.AllowUserToAddRows = false;
            this.visitDataGridView.AllowUserToDeleteRows = false;
            this.visitDataGridView.AllowUserToOrderColumns = true;
            this.visitDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.visitDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VisitIdColumn,
            this.DateColumn,
            this.PatientColumn,
            this.ProviderColumn,
            this.DescriptionColumn,
            this.BilledColumn,
            this.OwedColumn,
            this.StatusColumn});
            this.visitDataGridView.ContextMenuStrip = this.operationsContextMenuStrip;
            this.visitDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitDataGridView.Location = new System.Drawing.Point(0, 0);
            this.visitDataGridView.Name = "visitDataGridView";
            this.visitDataGridView.RowHeadersWidth = 26;
            this.visitDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.visitDataGridView.Size = new System.Drawing.Size(643, 460);
            this.visitDataGridView.TabIndex = 2;
            this.visitDataGridView.SelectionChanged += new System.EventHandler(this.visitDataGridView_SelectionChanged);
            this.visitDataGridView.DoubleClick += new System.EventHandler(this.visitDataGridView_DoubleClick);
            // 
            // VisitIdColumn
            // 
            this.VisitIdColumn.DataPropertyName = "VisitId";
            this.VisitIdColumn.HeaderText = "VisitId";
            this.VisitIdColumn.Name = "VisitIdColumn";
            this.VisitIdColumn.ReadOnly = true;
            this.VisitIdColumn.Visible = false;
            // 
            // DateColumn
            // 
            this.DateColumn.DataPropertyName = "DateOfService";
            this.DateColumn.HeaderText = "Date";
            this.DateColumn.Name = "DateColumn";
            this.DateColumn.ReadOnly = true;
            // 
            // PatientColumn
            // 
            this.PatientColumn.HeaderText = "Patient";
            this.PatientColumn.Name = "PatientColumn";
            this.PatientColumn.ReadOnly = true;
            // 
            // ProviderColumn
            // 
            this.ProviderColumn.HeaderText = "Provider";
            this.ProviderColumn.Name = "ProviderColumn";
            this.ProviderColumn.ReadOnly = true;
            // 
            // DescriptionColumn
            // 
            this.DescriptionColumn.DataPropertyName = "Description";
            this.DescriptionColumn.HeaderText = "Service";
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DescriptionColumn.ReadOnly = true;
            // 
            // BilledColumn
            // 
            this.BilledColumn.DataPropertyName = "TotalBilled";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = "0";
            this.BilledColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.BilledColumn.HeaderText = "Amount Billed";
            this.BilledColumn.Name = "BilledColumn";
            this.BilledColumn.ReadOnly = true;
            // 
            // OwedColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            this.OwedColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.OwedColumn.HeaderText = "Amount Owed";
            this.OwedColumn.Name = "OwedColumn";
            this.OwedColumn.ReadOnly = true;
            // 
            // StatusColumn
            // 
            this.StatusColumn.HeaderText = "Status";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            // 
            // operationsContextMenuStrip
            // 
            this.operationsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.totalSelectedEntriesToolStripMenuItem});
            this.operationsContextMenuStrip.Name = "operationsContextMenuStrip";
            this.operationsContextMenuStrip.Size = new System.Drawing.Size(187, 98);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.addToolStripMenuItem.Text = "&Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addVisittoolStripButton_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.editToolStripMenuItem.Text = "&Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editVisitToolStripButton_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.removeToolStripMenuItem.Text = "&Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(183, 6);
            // 
            // totalSelectedEntriesToolStripMenuItem
            // 
            this.totalSelectedEntriesToolStripMenuItem.Name = "totalSelectedEntriesToolStripMenuItem";
            this.totalSelectedEntriesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.totalSelectedEntriesToolStripMenuItem.Text = "Total Selected Entries";
            this.totalSelectedEntriesToolStripMenuItem.Click += new System.EventHandler(this.totalSelectedEntriesToolStripMenuItem_Click);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.personFilterToolStripComboBox,
            this.toolStripLabel3,
            this.providerFilterToolStripComboBox,
            this.toolStripLabel2,
            this.statusFilterToolStripComboBox,
            this.refreshToolStripButton});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 0);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(667, 25);
            this.filterToolStrip.TabIndex = 3;
            this.filterToolStrip.Text = "Filter";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "Show entries for";
            // 
            // personFilterToolStripComboBox
            // 
            this.personFilterToolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.personFilterToolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.personFilterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personFilterToolStripComboBox.Name = "personFilterToolStripComboBox";
            this.personFilterToolStripComboBox.Size = new System.Drawing.Size(121, 25);
            this.personFilterToolStripComboBox.Sorted = true;
            this.personFilterToolStripComboBox.ToolTipText = "Select the person whose data you wish to see.";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(27, 22);
            this.toolStripLabel3.Text = "and";
            // 
            // providerFilterToolStripComboBox
            // 
            this.providerFilterToolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.providerFilterToolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.providerFilterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.providerFilterToolStripComboBox.Name = "providerFilterToolStripComboBox";
            this.providerFilterToolStripComboBox.Size = new System.Drawing.Size(121, 25);
            this.providerFilterToolStripComboBox.ToolTipText = "Select the provider whose data you wish to see.";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel2.Text = " that are";
            // 
            // statusFilterToolStripComboBox
            // 
            this.statusFilterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusFilterToolStripComboBox.Items.AddRange(new object[] {
            "All",
            "Open",
            "Paid"});
            this.statusFilterToolStripComboBox.Name = "statusFilterToolStripComboBox";
            this.statusFilterToolStripComboBox.Size = new System.Drawing.Size(121, 25);
            this.statusFilterToolStripComboBox.Sorted = true;
            this.statusFilterToolStripComboBox.ToolTipText = "Select if you wish to see all, only pending, or only closed data.";
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.refreshToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripButton.Image")));
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(71, 22);
            this.refreshToolStripButton.Text = "Refresh List";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.visitDataGridView);
            this.panel1.Controls.Add(this.operationsToolStrip);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(667, 526);
            this.panel1.TabIndex = 4;
            // 
            // operationsToolStrip
            // 
            this.operationsToolStrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.operationsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addVisittoolStripButton,
            this.editVisitToolStripButton,
            this.deleteToolStripButton});
            this.operationsToolStrip.Location = new System.Drawing.Point(643, 0);
            this.operationsToolStrip.Name = "operationsToolStrip";
            this.operationsToolStrip.Size = new System.Drawing.Size(24, 460);
            this.operationsToolStrip.TabIndex = 3;
            this.operationsToolStrip.Text = "toolStrip1";
            // 
            // addVisittoolStripButton
            // 
            this.addVisittoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.addVisittoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("addVisittoolStripButton.Image")));
            this.addVisittoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addVisittoolStripButton.Name = "addVisittoolStripButton";
            this.addVisittoolStripButton.Size = new System.Drawing.Size(21, 20);
            this.addVisittoolStripButton.Text = "Add a visit";
            this.addVisittoolStripButton.Click += new System.EventHandler(this.addVisittoolStripButton_Click);
            // 
            // editVisitToolStripButton
            // 
            this.editVisitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editVisitToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("editVisitToolStripButton.Image")));
            this.editVisitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editVisitToolStripButton.Name = "editVisitToolStripButton";
            this.editVisitToolStripButton.Size = new System.Drawing.Size(21, 20);
            this.editVisitToolStripButton.Text = "Edit a visit";
            this.editVisitToolStripButton.Click += new System.EventHandler(this.editVisitToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripButton.Image")));
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(21, 20);
            this.deleteToolStripButton.Text = "Remove a visit";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 460);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(667, 66);
            this.panel2.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.totalOwedLabel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.totalBilledLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 66);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Totals";
            // 
            // totalOwedLabel
            // 
            this.totalOwedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalOwedLabel.AutoSize = true;
            this.totalOwedLabel.Location = new System.Drawing.Point(572, 40);
            this.totalOwedLabel.Name = "totalOwedLabel";
            this.totalOwedLabel.Size = new System.Drawing.Size(35, 13);
            this.totalOwedLabel.TabIndex = 3;
            this.totalOwedLabel.Text = "label2";
            this.totalOwedLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(545, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Total Owed:";
            // 
            // totalBilledLabel
            // 
            this.totalBilledLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalBilledLabel.AutoSize = true;
            this.totalBilledLabel.Location = new System.Drawing.Point(470, 40);
            this.totalBilledLabel.Name = "totalBilledLabel";
            this.totalBilledLabel.Size = new System.Drawing.Size(35, 13);
            this.totalBilledLabel.TabIndex = 1;
            this.totalBilledLabel.Text = "label2";
            this.totalBilledLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(443, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total Billed:";
            // 
            // MainWindowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.filterToolStrip);
            this.Name = "MainWindowControl";
            this.Size = new System.Drawing.Size(667, 551);
            ((System.ComponentModel.ISupportInitialize)(this.visitDataGridView)).EndInit();
            this.operationsContextMenuStrip.ResumeLayout(false);
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.operationsToolStrip.ResumeLayout(false);
            this.operationsToolStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView visitDataGridView;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox personFilterToolStripComboBox;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox statusFilterToolStripComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip operationsToolStrip;
        private System.Windows.Forms.ToolStripButton addVisittoolStripButton;
        private System.Windows.Forms.ContextMenuStrip operationsContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton editVisitToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProviderColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BilledColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label totalBilledLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label totalOwedLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox providerFilterToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem totalSelectedEntriesToolStripMenuItem;
    }
}
