/*
 * Holds one ComboBoxEx entry: its text, its image index (negative for none) and its fill colour.
 */
using System.Drawing;

namespace MabiCommerce
{
    public class ComboBoxExItem
    {
        public string Text { get; set; }
        public int ImageIndex { get; set; }
        public Color Background { get; set; }
    }
}
