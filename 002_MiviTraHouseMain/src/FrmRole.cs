using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;

namespace MiviTra.House.Main
{
    public partial class FrmRole : XtraForm
    {
        public FrmRole()
        {
            InitializeComponent();
        }
    }
}
