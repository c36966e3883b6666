using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /*************************************************************************************************
     * Class customerDetailsReslnSuprt
     * ---------------------------------
     * Container of the main window: CustomerDetail moves its panels into it and scales it as one
     * on screens larger than 1024 x 768 (ResolutionHelperForCustomer).
     ************************************************************************************************/
    public class customerDetailsReslnSuprt : UserControl
    {
    }
}
