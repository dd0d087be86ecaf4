/*
 * A stroke: its points in order, pen width (default 1) and colour (default DarkGray).
 */
using System.Drawing;
using System.Collections.Generic;

namespace ElbeTra
{
    public class Seg
    {
        /// <summary>
        /// Point order is kept when written to and read from the file.
        /// </summary>
        public List<Point> pts = new List<Point>();
        public int SegWidth = 1;
        public Color SegColor = Color.DarkGray;

        public Seg()
        {
        }

        public Seg(Color colore)
        {
            this.SegColor = colore;
        }

        public void Add_Point(Point newPoint)
        {
            this.pts.Add(new Point(newPoint.X, newPoint.Y));
        }
    }
}
