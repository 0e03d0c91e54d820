using DevExpress.XtraEditors;

namespace Solvaria.CodeLibrary.Forms
{
    public partial class AboutXtraForm : XtraForm
    {
        private static AboutXtraForm _instance;

        public static AboutXtraForm Instance
        {
            get
            {
                // A closed form is disposed, so a new one is created on the next access.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new AboutXtraForm();
                }

                return _instance;
            }
        }

        public AboutXtraForm()
        {
            InitializeComponent();
        }
    }
}
