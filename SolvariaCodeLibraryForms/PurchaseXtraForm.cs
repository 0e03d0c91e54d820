/*
 * Shows a read-only purchase description from settings, opens the payment or policy address stored
 * in settings, or closes the dialog.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Solvaria.CodeLibrary.Forms.Properties;
using DevExpress.XtraEditors;

namespace Solvaria.CodeLibrary.Forms
{
    public partial class PurchaseXtraForm : XtraForm
    {
        public PurchaseXtraForm()
        {
            InitializeComponent();
        }

        private void PurchaseXtraForm_Load(object sender, EventArgs e)
        {
            purchaseDescriptionMemoEdit.Text = Settings.Default.PurchaseDescription;
        }

        /// <summary>
        /// Enter also runs this, since the designer makes this button the AcceptButton; the form
        /// closes once the address is opened.
        /// </summary>
        private void payPalSimpleButton_Click(object sender, EventArgs e)
        {
            Process.Start(Settings.Default.PayPalAddress);
            Close();
        }

        private void policySimpleButton_Click(object sender, EventArgs e)
        {
            // Unlike the payment button, this leaves the dialog open.
            Process.Start(Settings.Default.PurchasePolicyAddress);
        }

        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
