namespace HealthExpenseTracker
{
    partial class TotalsForm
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.billedLabel = new System.Windows.Forms.Label();
            this.billedValueLabel = new System.Windows.Forms.Label();
            this.paidByInsuranceLabel = new System.Windows.Forms.Label();
            this.paidByInsuranceValueLabel = new System.Windows.Forms.Label();
            this.paidLabel = new System.Windows.Forms.Label();
            this.paidValueLabel = new System.Windows.Forms.Label();
            this.owedLabel = new System.Windows.Forms.Label();
            this.owedValueLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.Controls.Add(this.billedLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.billedValueLabel, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.paidByInsuranceLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.paidByInsuranceValueLabel, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.paidLabel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.paidValueLabel, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.owedLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.owedValueLabel, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.okButton, 1, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
            this.tableLayoutPanel.RowCount = 5;
            // 
            // billedLabel
            // 
            this.billedLabel.AutoSize = true;
            this.billedLabel.Text = "Total Billed:";
            // 
            // billedValueLabel
            // 
            this.billedValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.billedValueLabel.AutoSize = true;
            // 
            // paidByInsuranceLabel
            // 
            this.paidByInsuranceLabel.AutoSize = true;
            this.paidByInsuranceLabel.Text = "Paid by Insurance:";
            // 
            // paidByInsuranceValueLabel
            // 
            this.paidByInsuranceValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.paidByInsuranceValueLabel.AutoSize = true;
            // 
            // paidLabel
            // 
            this.paidLabel.AutoSize = true;
            this.paidLabel.Text = "Total Paid:";
            // 
            // paidValueLabel
            // 
            this.paidValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.paidValueLabel.AutoSize = true;
            // 
            // owedLabel
            // 
            this.owedLabel.AutoSize = true;
            this.owedLabel.Text = "Total Owed:";
            // 
            // owedValueLabel
            // 
            this.owedValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.owedValueLabel.AutoSize = true;
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Text = "OK";
            // 
            // TotalsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(260, 150);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TotalsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Totals of Selected Entries";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label billedLabel;
        private System.Windows.Forms.Label billedValueLabel;
        private System.Windows.Forms.Label paidByInsuranceLabel;
        private System.Windows.Forms.Label paidByInsuranceValueLabel;
        private System.Windows.Forms.Label paidLabel;
        private System.Windows.Forms.Label paidValueLabel;
        private System.Windows.Forms.Label owedLabel;
        private System.Windows.Forms.Label owedValueLabel;
        private System.Windows.Forms.Button okButton;
    }
}
