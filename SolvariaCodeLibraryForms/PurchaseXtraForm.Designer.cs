namespace Solvaria.CodeLibrary.Forms
{
    partial class PurchaseXtraForm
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
            this.purchaseDescriptionMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.payPalSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.policySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseDescriptionMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // purchaseDescriptionMemoEdit
            // 
            this.purchaseDescriptionMemoEdit.Location = new System.Drawing.Point(12, 12);
            this.purchaseDescriptionMemoEdit.Name = "purchaseDescriptionMemoEdit";
            this.purchaseDescriptionMemoEdit.Properties.ReadOnly = true;
            this.purchaseDescriptionMemoEdit.Size = new System.Drawing.Size(467, 279);
            this.purchaseDescriptionMemoEdit.TabIndex = 0;
            this.purchaseDescriptionMemoEdit.TabStop = false;
            // 
            // payPalSimpleButton
            // 
            this.payPalSimpleButton.Location = new System.Drawing.Point(323, 297);
            this.payPalSimpleButton.Name = "payPalSimpleButton";
            this.payPalSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.payPalSimpleButton.TabIndex = 1;
            this.payPalSimpleButton.Text = "PayPal";
            this.payPalSimpleButton.Click += new System.EventHandler(this.payPalSimpleButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(404, 297);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "Cancel";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            // 
            // policySimpleButton
            // 
            this.policySimpleButton.Location = new System.Drawing.Point(242, 297);
            this.policySimpleButton.Name = "policySimpleButton";
            this.policySimpleButton.Size = new System.Drawing.Size(75, 23);
            this.policySimpleButton.TabIndex = 2;
            this.policySimpleButton.Text = "Policy";
            this.policySimpleButton.Click += new System.EventHandler(this.policySimpleButton_Click);
            // 
            // PurchaseXtraForm
            // 
            this.AcceptButton = this.payPalSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(491, 332);
            this.Controls.Add(this.policySimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.payPalSimpleButton);
            this.Controls.Add(this.purchaseDescriptionMemoEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PurchaseXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase";
            this.Load += new System.EventHandler(this.PurchaseXtraForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.purchaseDescriptionMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit purchaseDescriptionMemoEdit;
        private DevExpress.XtraEditors.SimpleButton payPalSimpleButton;
        private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
        private DevExpress.XtraEditors.SimpleButton policySimpleButton;
    }
}
