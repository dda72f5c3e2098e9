/*
 * Shows one commerce run over the map image. The window is sized to the image and cannot be
 * resized. A dark red line joins the starting town to the run's destination, each end is marked
 * with a dot and its name, and the title gives the towns, quantity, good and transport.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MabiCommerce
{
    /// <summary>
    /// The map of Uladh with a commerce run drawn from its town to its destination.
    /// </summary>
    public class Map : Form
    {
        private CommerceRun run;
        private Town from;

        public Map(CommerceRun run, Town from)
        {
            this.run = run;
            this.from = from;
            // The path is relative, so it resolves against the working directory.
            BackgroundImage = Image.FromFile("data/map.png");
            ClientSize = BackgroundImage.Size;
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            // Form1 sets Location before Show.
            StartPosition = FormStartPosition.Manual;
            Text = from.Name + " to " + run.destTown.Name + ": " + run.NumberOfItems + " " +
                run.TheItem.Name + " by " + run.TransportMode.Name;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paints the map background first, so the route is drawn on top of it.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen road = new Pen(Color.DarkRed, 3))
            {
                e.Graphics.DrawLine(road, from.Location, run.destTown.Location);
            }
            foreach (Town t in new Town[] { from, run.destTown })
            {
                // The dot is 12 pixels wide, so it is offset by half its width (6) to centre it on
                // the town.
                e.Graphics.FillEllipse(Brushes.DarkRed, t.Location.X - 6, t.Location.Y - 6, 12, 12);
                // The name starts 8 pixels right of the centre, just clear of the dot's 6-pixel
                // radius.
                e.Graphics.DrawString(t.Name, Font, Brushes.Black, t.Location.X + 8,
                    t.Location.Y - 8);
            }
        }
    }
}
