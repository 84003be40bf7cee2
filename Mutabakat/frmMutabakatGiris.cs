/*
 * Start page shown inside the main window; each button only forwards to an open method on the
 * parent form, so it must be shown as an MDI child of frmMutabakat.
 */
using System;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Ana sayfa: kısayollar ana formun açma metotlarını çağırır.
    /// </summary>
    public partial class frmMutabakatGiris : Form
    {
        public frmMutabakatGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast runs on every access: with no MDI parent the calls fail on null, and a parent
        /// of another type throws on the cast.
        /// </summary>
        private frmMutabakat AnaForm => (frmMutabakat)MdiParent;

        private void btnCariHesap_Click(object sender, EventArgs e)
        {
            AnaForm.CariHesapClick();
        }

        private void btnBaBs_Click(object sender, EventArgs e)
        {
            AnaForm.BaBsFormClick();
        }

        private void btnGelen_Click(object sender, EventArgs e)
        {
            AnaForm.GelenFormClick();
        }

        private void btnDurumRaporu_Click(object sender, EventArgs e)
        {
            AnaForm.ListeFormClick();
        }
    }
}
