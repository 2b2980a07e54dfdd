// Replacement for the third-party SSG_TextBox control library, which can't be had here: a label
// beside a text box, with only the members and enum values that the program's designers use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SSG_TextBox
{
    public class SSGTextBox : UserControl
    {
        public enum SSG_Cultures { Auto, Farsi, Other, Persian, RightToLeft }
        public enum SSG_Align { Auto, Center, Left, Right, right__Left }
        public enum SSG_ToolTip_Icon { None, Information, iNone }
        public enum SSG_ToolTip_Style { None, Balloon, Fix, Standard }
        // Value 0 is the unrestricted type and value 1 a number type, as the designers cast them.
        public enum SSG_Types { Text, Number, Character, EN_Number, Int, Letter, Number_PL, Password, Persian, Price, iNone, iPassword }

        private readonly Label Lbl = new Label();
        private readonly TextBox Box = new TextBox();
        private SSG_Types _type = SSG_Types.Text;
        private SSG_Align _align = SSG_Align.Auto;

        public SSG_Cultures CultureType { get; set; }
        public Color TextBox_Enter_Color { get; set; } = Color.LightYellow;
        public Color TextBox_Leave_Color { get; set; } = Color.White;
        public SSG_ToolTip_Icon TextBox_ToolTip_Icon { get; set; }
        public SSG_ToolTip_Style TextBox_ToolTip_Style { get; set; }
        public string TextBox_ToolTip_Text { get; set; }
        public string TextBox_ToolTip_Title { get; set; }

        public event EventHandler TextBox_TextChanged;

        public SSGTextBox()
        {
            Lbl.AutoSize = true;
            Lbl.Dock = DockStyle.Right;
            Lbl.Padding = new Padding(0, 3, 0, 0);
            Box.Dock = DockStyle.Fill;
            // Docking runs from the last control added, so the label takes its side first.
            Controls.Add(Box);
            Controls.Add(Lbl);
            Box.TextChanged += (s, e) => TextBox_TextChanged?.Invoke(this, e);
            Box.Enter += (s, e) => Box.BackColor = TextBox_Enter_Color;
            Box.Leave += (s, e) => Box.BackColor = TextBox_Leave_Color;
            Box.KeyPress += Box_KeyPress;
        }

        public string TEXT
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        public string LabelText
        {
            get { return Lbl.Text; }
            set { Lbl.Text = value; }
        }

        public int TextBox_Lenght
        {
            get { return Box.MaxLength; }
            set { Box.MaxLength = value; }
        }

        public SSG_Align TextBox_Align
        {
            get { return _align; }
            set
            {
                _align = value;
                // The side is meant as seen; a right-to-left box mirrors HorizontalAlignment.
                bool Mirrored = RightToLeft == RightToLeft.Yes;
                if (value == SSG_Align.Center) Box.TextAlign = HorizontalAlignment.Center;
                else if (value == SSG_Align.Right || value == SSG_Align.right__Left) Box.TextAlign = Mirrored ? HorizontalAlignment.Left : HorizontalAlignment.Right;
                else Box.TextAlign = Mirrored ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        public SSG_Types TextBox_Type
        {
            get { return _type; }
            set
            {
                _type = value;
                Box.UseSystemPasswordChar = value == SSG_Types.Password || value == SSG_Types.iPassword;
            }
        }

        private bool IsNumberType()
        {
            return _type == SSG_Types.Number || _type == SSG_Types.Number_PL || _type == SSG_Types.EN_Number
                || _type == SSG_Types.Int || _type == SSG_Types.Price;
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsNumberType() && !char.IsControl(e.KeyChar) && (e.KeyChar < '0' || e.KeyChar > '9'))
                e.Handled = true;
        }

        public new bool Focus()
        {
            return Box.Focus();
        }
    }
}
