using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Gartavo
{
    /// <summary>
    /// The base of every screen. InitForm runs once when the form loads; a form sets formCode in
    /// its override before calling base.InitForm, which then takes the texts of that section: each
    /// control whose Tag holds a key gets that key's text.
    /// </summary>
    public class frmBaseForm : Form
    {
        protected IContainer components;
        protected ImageList ilTreeState;
        protected ToolTip toolTip;
        protected Base Pub = new Base();
        protected string formCode = "";
        public string Title = "";
        public string CurrentOprt = "";
        public string SysID = "";
        public bool IsAddNext = true;

        public frmBaseForm()
        {
            components = new Container();
            ilTreeState = new ImageList(components);
            toolTip = new ToolTip(components);
        }

        protected override void OnLoad(EventArgs e)
        {
            InitForm();
            base.OnLoad(e);
        }

        protected virtual void InitForm()
        {
            SetTagTexts(Controls);
        }

        private void SetTagTexts(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c.Tag is string key && key != "")
                {
                    c.Text = Pub.GetResText(formCode, key);
                }
                SetTagTexts(c.Controls);
            }
        }

        /// <summary>The box takes digits only.</summary>
        protected void SetTextboxNumber(TextBox textBox)
        {
            textBox.KeyPress += (s, e) => e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>A name leaves its box trimmed and in full-width characters, as an import stores it.</summary>
        protected void txtName_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = ToSBC(textBox.Text.Trim());
        }

        /// <summary>Half-width characters to full-width (SBC case).</summary>
        protected string ToSBC(string text)
        {
            StringBuilder sbc = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                sbc.Append(c == ' ' ? '\u3000' : (c > ' ' && c < '\u007f' ? (char)(c + 0xFEE0) : c));
            }
            return sbc.ToString();
        }

        protected void ShowErrorEnterCorrect(string text)
        {
            Pub.MessageBoxShow(string.Format(Pub.GetResText("", "MsgEnterCorrect"), text));
        }

        protected void ShowErrorCannotRepeated(string text)
        {
            Pub.MessageBoxShow(string.Format(Pub.GetResText("", "MsgCannotRepeated"), text));
        }

        /// <summary>The control of that name anywhere inside parent, or null.</summary>
        public Control GetControlInstance(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
