using DevExpress.XtraWaitForm;

namespace Mutabakat
{
    /// <summary>
    /// UIClass'ın SplashScreenManager ile gösterdiği bekleme formu; başlık ve açıklama progressPanel1'de görünür.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
