namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every instance shares it; it starts as true.
        /// </summary>
        public static bool bIsPrimary = true;
    }
}
