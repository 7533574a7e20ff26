/*
 * Defines small Windows Forms control subclasses: a list box and a rich text box with a Clone
 * method, and a tooltip that paints its text in a fixed monospace font. Only the container
 * constructor hooks OnDraw to the Draw event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MapViewerV2.General
{
    class clsGlobalControls
    {

    }
    public class clonableListBox : ListBox, ICloneable
    {
        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy's reference fields point to the same
        /// objects as the original's.
        /// </summary>
        public new object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }

    public class clonableRichTextBox : RichTextBox, ICloneable
    {
        #region ICloneable Members

        public new object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    public class MyTooltip : ToolTip
    {
        public MyTooltip()
        {
            OwnerDraw = true;
            ToolTipIcon = ToolTipIcon.Info;
            IsBalloon = true;
        }

        public MyTooltip(System.ComponentModel.IContainer Cont)
        {
            OwnerDraw = true;
            ToolTipIcon = ToolTipIcon.Info;
            IsBalloon = true;
            Draw += new DrawToolTipEventHandler(OnDraw);
        }

        /// <summary>
        /// Rebuilds the event arguments so the same graphics, bounds and text are drawn with
        /// Consolas 8 pt and this tooltip's own colours. It then paints the background, border and
        /// text in that order, so the text lands on top.
        /// </summary>
        private void OnDraw(object sender, DrawToolTipEventArgs e)
        {

            // The using block disposes the font once all drawing with it is finished.
            using (Font f = new Font("Consolas", 8.0F))
            {
                DrawToolTipEventArgs r = new DrawToolTipEventArgs(e.Graphics,
                                                                    e.AssociatedWindow,
                                                                    e.AssociatedControl,
                                                                    e.Bounds,
                                                                    e.ToolTipText,
                                                                    BackColor,
                                                                    ForeColor,
                                                                    f);
                r.DrawBackground();
                r.DrawBorder();
                r.DrawText(TextFormatFlags.TextBoxControl);
            }

        }
    }
}
