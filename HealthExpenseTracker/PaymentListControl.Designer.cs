namespace HealthExpenseTracker
{
    partial class PaymentListControl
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
            this.paymentsListBox = new System.Windows.Forms.ListBox();
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.addButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.buttonFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paymentsListBox
            // 
            this.paymentsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentsListBox.FormattingEnabled = true;
            this.paymentsListBox.IntegralHeight = false;
            this.paymentsListBox.Name = "paymentsListBox";
            this.paymentsListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.paymentsListBox_Format);
            this.paymentsListBox.DoubleClick += new System.EventHandler(this.editButton_Click);
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.Controls.Add(this.addButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.editButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.removeButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.Height = 32;
            // 
            // addButton
            // 
            this.addButton.Text = "Add...";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // editButton
            // 
            this.editButton.Text = "Edit...";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // PaymentListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paymentsListBox);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.Name = "PaymentListControl";
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox paymentsListBox;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button removeButton;
    }
}
