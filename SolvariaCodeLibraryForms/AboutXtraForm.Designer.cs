namespace Solvaria.CodeLibrary.Forms
{
    partial class AboutXtraForm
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
            this.productLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.versionLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.okSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // productLabelControl
            // 
            this.productLabelControl.Location = new System.Drawing.Point(12, 12);
            this.productLabelControl.Name = "productLabelControl";
            this.productLabelControl.Size = new System.Drawing.Size(200, 13);
            this.productLabelControl.TabIndex = 0;
            this.productLabelControl.Text = "Solvaria Code Library";
            // 
            // versionLabelControl
            // 
            this.versionLabelControl.Location = new System.Drawing.Point(12, 31);
            this.versionLabelControl.Name = "versionLabelControl";
            this.versionLabelControl.Size = new System.Drawing.Size(200, 13);
            this.versionLabelControl.TabIndex = 1;
            this.versionLabelControl.Text = "Version 1.0";
            // 
            // okSimpleButton
            // 
            this.okSimpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okSimpleButton.Location = new System.Drawing.Point(137, 57);
            this.okSimpleButton.Name = "okSimpleButton";
            this.okSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.okSimpleButton.TabIndex = 2;
            this.okSimpleButton.Text = "OK";
            // 
            // AboutXtraForm
            // 
            this.AcceptButton = this.okSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okSimpleButton;
            this.ClientSize = new System.Drawing.Size(224, 92);
            this.Controls.Add(this.okSimpleButton);
            this.Controls.Add(this.versionLabelControl);
            this.Controls.Add(this.productLabelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AboutXtraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl productLabelControl;
        private DevExpress.XtraEditors.LabelControl versionLabelControl;
        private DevExpress.XtraEditors.SimpleButton okSimpleButton;
    }
}
