using System;
using System.Windows.Forms;

namespace Home.Editors
{
    /// <summary>
    /// A text box that, when its text is wider than the box, shows the text cut with an ellipsis
    /// </summary>
    public class EllipsisTextBox : TextBox
    {
        const string kEllipsis = "...";

        public override string Text
        {
            set
            {
                m_text = value ?? string.Empty;
                ShowText();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ShowText();
        }

        void ShowText()
        {
            string shown = m_text;
            if (TextRenderer.MeasureText(shown, Font).Width > ClientSize.Width)
            {
                do
                {
                    shown = shown.Substring(0, shown.Length - 1);
                }
                while (shown.Length > 0 && TextRenderer.MeasureText(shown + kEllipsis, Font).Width > ClientSize.Width);
                shown += kEllipsis;
            }
            base.Text = shown;
        }

        string m_text = string.Empty;
    }
}
