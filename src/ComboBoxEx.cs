/*
 * Draws each entry of an owner-drawn drop-down itself. OnDrawItem fills the entry's Background
 * colour, then draws its ImageList picture if it has one, then its Text beside the picture,
 * centred in height. Every item must be a ComboBoxExItem.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MabiCommerce
{
    /// <summary>
    /// An owner-drawn ComboBox of ComboBoxExItems, each drawn on its Background with its image
    /// from ImageList and its Text.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// May be null, in which case no entry shows an image.
        /// </summary>
        public ImageList ImageList { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index of -1 means there is no item to draw.
            if (e.Index < 0) return;

            // The cast throws InvalidCastException for any item that is not a ComboBoxExItem.
            ComboBoxExItem item = (ComboBoxExItem)Items[e.Index];
            using (Brush back = new SolidBrush(item.Background))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            int textLeft = e.Bounds.Left;
            if (ImageList != null && item.ImageIndex >= 0)
            {
                ImageList.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, item.ImageIndex);
                // The text starts just past the image. For example, 16-pixel images push it 16
                // pixels right.
                textLeft += ImageList.ImageSize.Width;
            }
            using (Brush fore = new SolidBrush(ForeColor))
            {
                // Centres the text in height. With a bounds height of 20 and a font height of 14,
                // the text sits at Top + 3.
                e.Graphics.DrawString(item.Text, Font, fore, textLeft, e.Bounds.Top + 
                    (e.Bounds.Height - Font.Height) / 2);
            }
            e.DrawFocusRectangle();
        }
    }
}
