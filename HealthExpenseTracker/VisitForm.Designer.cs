namespace HealthExpenseTracker
{
    partial class VisitForm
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
            this.patientLabel = new System.Windows.Forms.Label();
            this.patientComboBox = new System.Windows.Forms.ComboBox();
            this.addPatientButton = new System.Windows.Forms.Button();
            this.providerLabel = new System.Windows.Forms.Label();
            this.providerComboBox = new System.Windows.Forms.ComboBox();
            this.addProviderButton = new System.Windows.Forms.Button();
            this.dateOfServiceLabel = new System.Windows.Forms.Label();
            this.dateOfServiceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.billedLabel = new System.Windows.Forms.Label();
            this.billedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.writeOffLabel = new System.Windows.Forms.Label();
            this.writeOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.paidByInsuranceLabel = new System.Windows.Forms.Label();
            this.paidByInsuranceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.paidLabel = new System.Windows.Forms.Label();
            this.paidNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.owedLabel = new System.Windows.Forms.Label();
            this.owedValueLabel = new System.Windows.Forms.Label();
            this.flagsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.billReceivedCheckBox = new System.Windows.Forms.CheckBox();
            this.eobReceivedCheckBox = new System.Windows.Forms.CheckBox();
            this.paidCheckBox = new System.Windows.Forms.CheckBox();
            this.paymentsTabControl = new System.Windows.Forms.TabControl();
            this.billsTabPage = new System.Windows.Forms.TabPage();
            this.billsListControl = new HealthExpenseTracker.PaymentListControl();
            this.eobsTabPage = new System.Windows.Forms.TabPage();
            this.eobsListControl = new HealthExpenseTracker.PaymentListControl();
            this.paymentsTabPage = new System.Windows.Forms.TabPage();
            this.paymentsListControl = new HealthExpenseTracker.PaymentListControl();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.fieldsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.writeOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidByInsuranceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidNumericUpDown)).BeginInit();
            this.flagsFlowLayoutPanel.SuspendLayout();
            this.paymentsTabControl.SuspendLayout();
            this.billsTabPage.SuspendLayout();
            this.eobsTabPage.SuspendLayout();
            this.paymentsTabPage.SuspendLayout();
            this.buttonFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldsTableLayoutPanel
            // 
            this.fieldsTableLayoutPanel.AutoSize = true;
            this.fieldsTableLayoutPanel.ColumnCount = 3;
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fieldsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fieldsTableLayoutPanel.Controls.Add(this.patientLabel, 0, 0);
            this.fieldsTableLayoutPanel.Controls.Add(this.patientComboBox, 1, 0);
            this.fieldsTableLayoutPanel.Controls.Add(this.addPatientButton, 2, 0);
            this.fieldsTableLayoutPanel.Controls.Add(this.providerLabel, 0, 1);
            this.fieldsTableLayoutPanel.Controls.Add(this.providerComboBox, 1, 1);
            this.fieldsTableLayoutPanel.Controls.Add(this.addProviderButton, 2, 1);
            this.fieldsTableLayoutPanel.Controls.Add(this.dateOfServiceLabel, 0, 2);
            this.fieldsTableLayoutPanel.Controls.Add(this.dateOfServiceDateTimePicker, 1, 2);
            this.fieldsTableLayoutPanel.Controls.Add(this.descriptionLabel, 0, 3);
            this.fieldsTableLayoutPanel.Controls.Add(this.descriptionTextBox, 1, 3);
            this.fieldsTableLayoutPanel.Controls.Add(this.noteLabel, 0, 4);
            this.fieldsTableLayoutPanel.Controls.Add(this.noteTextBox, 1, 4);
            this.fieldsTableLayoutPanel.Controls.Add(this.billedLabel, 0, 5);
            this.fieldsTableLayoutPanel.Controls.Add(this.billedNumericUpDown, 1, 5);
            this.fieldsTableLayoutPanel.Controls.Add(this.writeOffLabel, 0, 6);
            this.fieldsTableLayoutPanel.Controls.Add(this.writeOffNumericUpDown, 1, 6);
            this.fieldsTableLayoutPanel.Controls.Add(this.paidByInsuranceLabel, 0, 7);
            this.fieldsTableLayoutPanel.Controls.Add(this.paidByInsuranceNumericUpDown, 1, 7);
            this.fieldsTableLayoutPanel.Controls.Add(this.paidLabel, 0, 8);
            this.fieldsTableLayoutPanel.Controls.Add(this.paidNumericUpDown, 1, 8);
            this.fieldsTableLayoutPanel.Controls.Add(this.owedLabel, 0, 9);
            this.fieldsTableLayoutPanel.Controls.Add(this.owedValueLabel, 1, 9);
            this.fieldsTableLayoutPanel.Controls.Add(this.flagsFlowLayoutPanel, 1, 10);
            this.fieldsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fieldsTableLayoutPanel.RowCount = 11;
            // 
            // patientLabel
            // 
            this.patientLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.patientLabel.AutoSize = true;
            this.patientLabel.Text = "Patient:";
            // 
            // patientComboBox
            // 
            this.patientComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientComboBox.Name = "patientComboBox";
            // 
            // addPatientButton
            // 
            this.addPatientButton.Text = "Add";
            this.addPatientButton.Click += new System.EventHandler(this.addPatientButton_Click);
            // 
            // providerLabel
            // 
            this.providerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.providerLabel.AutoSize = true;
            this.providerLabel.Text = "Provider:";
            // 
            // providerComboBox
            // 
            this.providerComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.providerComboBox.Name = "providerComboBox";
            // 
            // addProviderButton
            // 
            this.addProviderButton.Text = "Add";
            this.addProviderButton.Click += new System.EventHandler(this.addProviderButton_Click);
            // 
            // dateOfServiceLabel
            // 
            this.dateOfServiceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dateOfServiceLabel.AutoSize = true;
            this.dateOfServiceLabel.Text = "Date of service:";
            // 
            // dateOfServiceDateTimePicker
            // 
            this.dateOfServiceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateOfServiceDateTimePicker.Name = "dateOfServiceDateTimePicker";
            this.dateOfServiceDateTimePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Text = "Service:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.Name = "descriptionTextBox";
            // 
            // noteLabel
            // 
            this.noteLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noteLabel.AutoSize = true;
            this.noteLabel.Text = "Note:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Height = 40;
            this.noteTextBox.Name = "noteTextBox";
            // 
            // billedLabel
            // 
            this.billedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.billedLabel.AutoSize = true;
            this.billedLabel.Text = "Total billed:";
            // 
            // billedNumericUpDown
            // 
            this.billedNumericUpDown.Name = "billedNumericUpDown";
            // 
            // writeOffLabel
            // 
            this.writeOffLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.writeOffLabel.AutoSize = true;
            this.writeOffLabel.Text = "Write-off:";
            // 
            // writeOffNumericUpDown
            // 
            this.writeOffNumericUpDown.Name = "writeOffNumericUpDown";
            // 
            // paidByInsuranceLabel
            // 
            this.paidByInsuranceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.paidByInsuranceLabel.AutoSize = true;
            this.paidByInsuranceLabel.Text = "Paid by insurance:";
            // 
            // paidByInsuranceNumericUpDown
            // 
            this.paidByInsuranceNumericUpDown.Name = "paidByInsuranceNumericUpDown";
            // 
            // paidLabel
            // 
            this.paidLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.paidLabel.AutoSize = true;
            this.paidLabel.Text = "Paid:";
            // 
            // paidNumericUpDown
            // 
            this.paidNumericUpDown.Name = "paidNumericUpDown";
            // 
            // owedLabel
            // 
            this.owedLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.owedLabel.AutoSize = true;
            this.owedLabel.Text = "Amount owed:";
            // 
            // owedValueLabel
            // 
            this.owedValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.owedValueLabel.AutoSize = true;
            // 
            // flagsFlowLayoutPanel
            // 
            this.flagsFlowLayoutPanel.AutoSize = true;
            this.flagsFlowLayoutPanel.Controls.Add(this.billReceivedCheckBox);
            this.flagsFlowLayoutPanel.Controls.Add(this.eobReceivedCheckBox);
            this.flagsFlowLayoutPanel.Controls.Add(this.paidCheckBox);
            // 
            // billReceivedCheckBox
            // 
            this.billReceivedCheckBox.AutoSize = true;
            this.billReceivedCheckBox.Name = "billReceivedCheckBox";
            this.billReceivedCheckBox.Text = "Bill received";
            // 
            // eobReceivedCheckBox
            // 
            this.eobReceivedCheckBox.AutoSize = true;
            this.eobReceivedCheckBox.Name = "eobReceivedCheckBox";
            this.eobReceivedCheckBox.Text = "EOB received";
            // 
            // paidCheckBox
            // 
            this.paidCheckBox.AutoSize = true;
            this.paidCheckBox.Name = "paidCheckBox";
            this.paidCheckBox.Text = "Paid";
            // 
            // paymentsTabControl
            // 
            this.paymentsTabControl.Controls.Add(this.billsTabPage);
            this.paymentsTabControl.Controls.Add(this.eobsTabPage);
            this.paymentsTabControl.Controls.Add(this.paymentsTabPage);
            this.paymentsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // billsTabPage
            // 
            this.billsTabPage.Controls.Add(this.billsListControl);
            this.billsTabPage.Text = "Bills";
            // 
            // billsListControl
            // 
            this.billsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // eobsTabPage
            // 
            this.eobsTabPage.Controls.Add(this.eobsListControl);
            this.eobsTabPage.Text = "EOBs";
            // 
            // eobsListControl
            // 
            this.eobsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // paymentsTabPage
            // 
            this.paymentsTabPage.Controls.Add(this.paymentsListControl);
            this.paymentsTabPage.Text = "Payments";
            // 
            // paymentsListControl
            // 
            this.paymentsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Height = 32;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // VisitForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(480, 600);
            this.Controls.Add(this.paymentsTabControl);
            this.Controls.Add(this.fieldsTableLayoutPanel);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.MinimizeBox = false;
            this.Name = "VisitForm";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visit";
            this.fieldsTableLayoutPanel.ResumeLayout(false);
            this.fieldsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.billedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.writeOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidByInsuranceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidNumericUpDown)).EndInit();
            this.flagsFlowLayoutPanel.ResumeLayout(false);
            this.flagsFlowLayoutPanel.PerformLayout();
            this.paymentsTabControl.ResumeLayout(false);
            this.billsTabPage.ResumeLayout(false);
            this.eobsTabPage.ResumeLayout(false);
            this.paymentsTabPage.ResumeLayout(false);
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel fieldsTableLayoutPanel;
        private System.Windows.Forms.Label patientLabel;
        private System.Windows.Forms.ComboBox patientComboBox;
        private System.Windows.Forms.Button addPatientButton;
        private System.Windows.Forms.Label providerLabel;
        private System.Windows.Forms.ComboBox providerComboBox;
        private System.Windows.Forms.Button addProviderButton;
        private System.Windows.Forms.Label dateOfServiceLabel;
        private System.Windows.Forms.DateTimePicker dateOfServiceDateTimePicker;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.Label billedLabel;
        private System.Windows.Forms.NumericUpDown billedNumericUpDown;
        private System.Windows.Forms.Label writeOffLabel;
        private System.Windows.Forms.NumericUpDown writeOffNumericUpDown;
        private System.Windows.Forms.Label paidByInsuranceLabel;
        private System.Windows.Forms.NumericUpDown paidByInsuranceNumericUpDown;
        private System.Windows.Forms.Label paidLabel;
        private System.Windows.Forms.NumericUpDown paidNumericUpDown;
        private System.Windows.Forms.Label owedLabel;
        private System.Windows.Forms.Label owedValueLabel;
        private System.Windows.Forms.FlowLayoutPanel flagsFlowLayoutPanel;
        private System.Windows.Forms.CheckBox billReceivedCheckBox;
        private System.Windows.Forms.CheckBox eobReceivedCheckBox;
        private System.Windows.Forms.CheckBox paidCheckBox;
        private System.Windows.Forms.TabControl paymentsTabControl;
        private System.Windows.Forms.TabPage billsTabPage;
        private HealthExpenseTracker.PaymentListControl billsListControl;
        private System.Windows.Forms.TabPage eobsTabPage;
        private HealthExpenseTracker.PaymentListControl eobsListControl;
        private System.Windows.Forms.TabPage paymentsTabPage;
        private HealthExpenseTracker.PaymentListControl paymentsListControl;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
    }
}
