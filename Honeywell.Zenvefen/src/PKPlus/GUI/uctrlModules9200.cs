using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
  /// <summary>
  /// Summary description for uctrlModules9200.
  /// </summary>  
  public partial class uctrlModules9200 : uctrlModules
  {
    #region Constructor
        
    /// <summary>
    /// Constructor that initializes the control and lets the module
    /// grid enter edit mode as soon as a cell is entered
    /// </summary>
    public uctrlModules9200()
    {
      InitializeComponent();
      // Set after InitializeComponent so no designer setting overrides it; a click or tab into a
      // cell then starts editing straight away.
      gridModules.EditMode = DataGridViewEditMode.EditOnEnter;
    }
    #endregion
  }
}
