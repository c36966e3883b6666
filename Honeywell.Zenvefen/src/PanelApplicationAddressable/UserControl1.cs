/*
 * Builds a navigation tree and a customer-information panel through InitializeComponent. Its load
 * and tree-selection handlers have empty bodies, so selecting a node does nothing here.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;

namespace PanelApplicationAddressable
{
    public partial class UserControl1 : UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void UserControl1_Load(object sender, EventArgs e)
        {
           
        }
    }
}
