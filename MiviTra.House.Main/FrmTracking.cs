/*
 * A form with no content beyond its designer settings.
 */
using DevExpress.XtraEditors;

namespace MiviTra.House.Main
{
    public partial class FrmTracking : XtraForm
    {
        public FrmTracking()
        {
            InitializeComponent();
        }
    }
}
