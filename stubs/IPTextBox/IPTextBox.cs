// Stand-in for the outside iptb.IPTextBox control (an IP-address box), compiled into the app.
// Only the members the configuration screen uses: Text as "a.b.c.d" ("..." while empty),
// ToolTipText, and the UserControl events (Load, Leave).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace iptb
{
    /// <summary>
    /// Four boxes of up to three digits, joined by dot labels, hold the address; Text joins them
    /// with dots and splits on dots, and typing '.' moves focus on.
    /// </summary>
    public class IPTextBox : UserControl
    {
        private readonly TextBox[] arrOctets = new TextBox[4];
        private readonly ToolTip objToolTip = new ToolTip();
        private string strToolTipText = "";

        public IPTextBox()
        {
            for (int i = 0; i < 4; i++)
            {
                arrOctets[i] = new TextBox();
                arrOctets[i].MaxLength = 3;
                arrOctets[i].Width = 28;
                arrOctets[i].Left = i * 36;
                arrOctets[i].KeyPress += new KeyPressEventHandler(octet_KeyPress);
                Controls.Add(arrOctets[i]);
                if (i < 3)
                {
                    Label lblDot = new Label();
                    lblDot.Text = ".";
                    lblDot.AutoSize = true;
                    lblDot.Left = i * 36 + 28;
                    Controls.Add(lblDot);
                }
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return arrOctets[0].Text + "." + arrOctets[1].Text + "." + arrOctets[2].Text + "." + arrOctets[3].Text;
            }
            set
            {
                string[] arrParts = (value ?? "").Split('.');
                for (int i = 0; i < 4; i++)
                    arrOctets[i].Text = i < arrParts.Length ? arrParts[i].Trim() : "";
            }
        }

        public string ToolTipText
        {
            get { return strToolTipText; }
            set
            {
                strToolTipText = value ?? "";
                foreach (TextBox txtOctet in arrOctets)
                    objToolTip.SetToolTip(txtOctet, strToolTipText);
            }
        }

        // Digits and editing keys only; '.' moves to the next part.
        private void octet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                int i = Array.IndexOf(arrOctets, sender);
                if (i < 3)
                    arrOctets[i + 1].Focus();
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
