using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;

namespace MiviTra.House.Main
{
    public partial class FrmSFJSQ : XtraForm
    {
        public FrmSFJSQ()
        {
            InitializeComponent();
        }
    }
}
