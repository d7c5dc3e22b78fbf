// Stand-in for the host program's exception UI: the details of an exception and a dialog showing them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalterix.SpectroConnect.ExceptionHandling
{
    /// <summary>What is known of an exception: its type, message and stack trace (inner exceptions included).</summary>
    public class ExceptionInfo
    {
        public ExceptionInfo(Exception ex)
        {
            Exception = ex;
            string text = "";
            for (Exception e = ex; e != null; e = e.InnerException)
                text += e.GetType().FullName + ": " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine;
            Details = text;
        }

        public Exception Exception { get; private set; }
        public string Details { get; private set; }
    }

    /// <summary>A dialog showing an ExceptionInfo, closed with OK.</summary>
    public class frmExceptionInfo : Form
    {
        public frmExceptionInfo(ExceptionInfo info)
        {
            Info = info;
            Text = "ZALTERIX SpectroDens Connect";
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterParent;
            TextBox details = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = info.Details };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(details);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public ExceptionInfo Info { get; private set; }
    }
}
