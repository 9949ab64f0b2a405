/*
 * Enlarges or shrinks a PictureBox by 10 pixels and returns the same box, so calling Povecaj then
 * Smanji restores it.
 */
using System.Windows.Forms;


namespace Service_Manager
{
    public class Animate
    {
        public static PictureBox Povecaj(PictureBox pb)
        {
            pb.Size = new System.Drawing.Size(pb.Size.Height + 10, pb.Size.Width + 10);
            // Moving by half the 10-pixel growth keeps the box centred on its old spot.
            pb.Location = new System.Drawing.Point(pb.Location.X - 5, pb.Location.Y - 5);
            return pb;
        }

        public static PictureBox Smanji(PictureBox pb)
        {
            pb.Size = new System.Drawing.Size(pb.Size.Height - 10, pb.Size.Width - 10);
            pb.Location = new System.Drawing.Point(pb.Location.X + 5, pb.Location.Y + 5);
            return pb;
        }
    }
}
