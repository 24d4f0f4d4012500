// Plain stand-in for FastReport (the report renderer, not available here): it does only what
// Calmetia calls. The preview shows the rendered report as plain text lines.
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.Utils
{
    public enum UIStyle
    {
        VisualStudio2005
    }
}

namespace FastReport.Preview
{
    public class PreviewControl : TextBox
    {
        public PreviewControl()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }

        public FastReport.Utils.UIStyle UIStyle { get; set; }

        public Point PageOffset { get; set; }
    }
}
