/*
 * Builds the Totalizer Block 2 parameter panel, then narrows its four combo boxes.
 */
namespace BRINOTOR.Src.Parameterize
{
    public partial class TotalizerBlock2 : System.Windows.Forms.UserControl
    {
        public TotalizerBlock2()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets each ComboWidth to 197; these lines
            // replace it with 160.
            cboChannel.ComboWidth = 160;
            cboFailSafeMode.ComboWidth = 160;
            cboMode.ComboWidth = 160;
            cboUnit.ComboWidth = 160;
        }
    }
}
