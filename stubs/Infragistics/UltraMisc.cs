// Stand-in for the commercial Infragistics UI library: button, progress bar and the masked-edit
// event arguments. They hand on to the WinForms Button and ProgressBar.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button { }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>A progress bar from 0 to 100; TextVisible is kept only (the WinForms bar shows no text).</summary>
    public class UltraProgressBar : ProgressBar
    {
        public bool TextVisible { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class MaskChangedEventArgs : EventArgs { }
}
