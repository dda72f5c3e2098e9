/*
 * Replaces the native progress bar drawing with a flat bar. OnPaint clears the control to
 * BackColor and fills the left part in ForeColor in proportion to Value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MabiCommerce
{
    /// <summary>
    /// A ProgressBar drawn in its BackColor, with the filled part in its ForeColor.
    /// </summary>
    public class ProgressBarEx : ProgressBar
    {
        public ProgressBarEx()
        {
            // UserPaint makes OnPaint do all the drawing, and double buffering avoids flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int range = Maximum - Minimum;
            // Width 200, Minimum 0, Maximum 400 and Value 240 give 120 filled pixels. The long
            // keeps the product from overflowing, and an empty range fills nothing.
            int filled = range == 0 ? 0 : (int)((long)Width * (Value - Minimum) / range);
            using (Brush fore = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(fore, 0, 0, filled, Height);
            }
        }
    }
}
