/*
 * Shows a modal dialog with an error message and details. The details list each exception in the
 * inner-exception chain, outermost first, with its message and stack trace, followed by optional
 * raw text. The copy button puts the details on the clipboard.
 */
using System;
using System.Windows.Forms;

namespace CyraVex
{
    public partial class D42Error : Form
    {
        public static void Show(IWin32Window owner, string message, Exception excp, string raw)
        {
            using (var frm = new D42Error(message, excp, raw))
            {
                frm.ShowDialog(owner);
            }
        }

        private D42Error(string message, Exception excp, string raw)
        {
            InitializeComponent();

            _errorNameTxt.Text = message;
            // Walks inward from the given exception; a null exception adds no entries.
            for (; excp != null; excp = excp.InnerException)
            {
                _detailsTxt.AppendText(string.Format("{0}:\r\n{1}\r\n\r\n", excp.Message, excp.StackTrace));
            }

            if (!string.IsNullOrWhiteSpace(raw))
            {
                _detailsTxt.AppendText(raw);
            }
        }

        private void _copyClipBtn_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on empty text, so nothing is copied in that case.
            if (string.IsNullOrEmpty(_detailsTxt.Text))
            {
                return;
            }

            Clipboard.SetText(_detailsTxt.Text);
        }

        private void _closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
