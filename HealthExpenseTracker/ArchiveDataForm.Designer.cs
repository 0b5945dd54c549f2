namespace HealthExpenseTracker
{
    partial class ArchiveDataForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fieldsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.rangeLabel = new System.Windows.Forms.Label();
            this.rangeValueLabel = new System.Windows.Forms.Label();
            this.cutoffLabel = new System.Windows.Forms.Label();
            this.cutoffDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fileLabel = new System.Windows.Forms.Label();
            this.fileTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.archiveProgressBar = new System.Windows.Forms.ProgressBar();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.archiveButton = new System.Windows.Forms.Button();
            this.archiveSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.archiveBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.fieldsTableLayoutPanel.SuspendLayout();
            this.buttonFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldsTableLayoutPanel
            // 
            this.fieldsTableLayoutPanel.ColumnCount = 3;
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fieldsTableLayoutPanel.Controls.Add(this.rangeLabel, 0, 0);
            this.fieldsTableLayoutPanel.Controls.Add(this.rangeValueLabel, 1, 0);
            this.fieldsTableLayoutPanel.Controls.Add(this.cutoffLabel, 0, 1);
            this.fieldsTableLayoutPanel.Controls.Add(this.cutoffDateTimePicker, 1, 1);
            this.fieldsTableLayoutPanel.Controls.Add(this.fileLabel, 0, 2);
            this.fieldsTableLayoutPanel.Controls.Add(this.fileTextBox, 1, 2);
            this.fieldsTableLayoutPanel.Controls.Add(this.browseButton, 2, 2);
            this.fieldsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsTableLayoutPanel.RowCount = 3;
            // 
            // rangeLabel
            // 
            this.rangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rangeLabel.AutoSize = true;
            this.rangeLabel.Text = "Closed visits:";
            // 
            // rangeValueLabel
            // 
            this.rangeValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rangeValueLabel.AutoSize = true;
            this.rangeValueLabel.Text = "none";
            // 
            // cutoffLabel
            // 
            this.cutoffLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cutoffLabel.AutoSize = true;
            this.cutoffLabel.Text = "Archive up to:";
            // 
            // cutoffDateTimePicker
            // 
            this.cutoffDateTimePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutoffDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // fileLabel
            // 
            this.fileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fileLabel.AutoSize = true;
            this.fileLabel.Text = "Archive file:";
            // 
            // fileTextBox
            // 
            this.fileTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // browseButton
            // 
            this.browseButton.Text = "Browse...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // archiveProgressBar
            // 
            this.archiveProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.archiveButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Height = 32;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Text = "Cancel";
            // 
            // archiveButton
            // 
            this.archiveButton.Text = "Archive";
            this.archiveButton.Click += new System.EventHandler(this.archiveButton_Click);
            // 
            // archiveSaveFileDialog
            // 
            this.archiveSaveFileDialog.OverwritePrompt = false;
            // 
            // archiveBackgroundWorker
            // 
            this.archiveBackgroundWorker.WorkerReportsProgress = true;
            this.archiveBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.archiveBackgroundWorker_DoWork);
            this.archiveBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.archiveBackgroundWorker_ProgressChanged);
            this.archiveBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.archiveBackgroundWorker_RunWorkerCompleted);
            // 
            // ArchiveDataForm
            // 
            this.AcceptButton = this.archiveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.fieldsTableLayoutPanel);
            this.Controls.Add(this.archiveProgressBar);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArchiveDataForm";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archive Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArchiveDataForm_FormClosing);
            this.fieldsTableLayoutPanel.ResumeLayout(false);
            this.fieldsTableLayoutPanel.PerformLayout();
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fieldsTableLayoutPanel;
        private System.Windows.Forms.Label rangeLabel;
        private System.Windows.Forms.Label rangeValueLabel;
        private System.Windows.Forms.Label cutoffLabel;
        private System.Windows.Forms.DateTimePicker cutoffDateTimePicker;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.TextBox fileTextBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.ProgressBar archiveProgressBar;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button archiveButton;
        private System.Windows.Forms.SaveFileDialog archiveSaveFileDialog;
        private System.ComponentModel.BackgroundWorker archiveBackgroundWorker;
    }
}
