using System.Drawing;
using System.Drawing.Printing;

using JalteLio.AstigmatismCalc.Controls;

namespace JalteLio.AstigmatismCalc.Forms
{
    /// <summary>
    /// The printed report of both eyes: spectacles, initial lens, rotation and compensated lens.
    /// </summary>
    public class ContactRxReport
    {
        private SpectacleRxControl mRightSpectacleRx, mLeftSpectacleRx;
        private ContactRxControl mRightInitialContactRx, mLeftInitialContactRx;
        private ContactRxControl mRightCompensatedContactRx, mLeftCompensatedContactRx;
        private string mDescription;
        private Image mImage;

        public int RightRotation { get; set; }
        public int LeftRotation { get; set; }

        public void SetSpectacleRx(SpectacleRxControl right, SpectacleRxControl left)
        {
            mRightSpectacleRx = right;
            mLeftSpectacleRx = left;
        }

        public void SetInitialContactRx(ContactRxControl right, ContactRxControl left)
        {
            mRightInitialContactRx = right;
            mLeftInitialContactRx = left;
        }

        public void SetCompensatedContactRx(ContactRxControl right, ContactRxControl left)
        {
            mRightCompensatedContactRx = right;
            mLeftCompensatedContactRx = left;
        }

        /// <summary>
        /// Prints one page to the default printer.
        /// </summary>
        public void PrintForm(string description, Image image)
        {
            mDescription = description;
            mImage = image;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = description;
                document.PrintPage += PrintPage;
                document.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;
            using (Font title = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold))
            using (Font text = new Font(FontFamily.GenericSansSerif, 11))
            {
                e.Graphics.DrawString(mDescription, title, Brushes.Black, x, y);
                if (mImage != null)
                    e.Graphics.DrawImage(mImage, e.MarginBounds.Right - 150, y, 150, 150);
                y += 180;
                y = PrintEye(e.Graphics, text, x, y, "Right", mRightSpectacleRx, mRightInitialContactRx, RightRotation, mRightCompensatedContactRx);
                PrintEye(e.Graphics, text, x, y, "Left", mLeftSpectacleRx, mLeftInitialContactRx, LeftRotation, mLeftCompensatedContactRx);
            }
        }

        /// <summary>
        /// Prints the lines of one eye whose spectacle prescription is complete.
        /// </summary>
        /// <returns>The top of the next block</returns>
        private static float PrintEye(Graphics graphics, Font font, float x, float y, string eye, SpectacleRxControl spectacleRx, ContactRxControl initial, int rotation, ContactRxControl compensated)
        {
            if (!spectacleRx.IsComplete)
                return y;
            string[] lines =
            {
                eye,
                string.Format("Spectacles: {0:+0.00;-0.00} / {1:+0.00;-0.00} x {2}   BVD {3}", spectacleRx.SpectacleSphere, spectacleRx.SpectacleCylinder, spectacleRx.SpectacleAxis, spectacleRx.BVD),
                "Initial lens: " + Format(initial),
                string.Format("Rotation: {0:+0;-0;0}", rotation),
                "Compensated lens: " + Format(compensated)
            };
            foreach (string line in lines)
            {
                graphics.DrawString(line, font, Brushes.Black, x, y);
                y += font.GetHeight(graphics) * 1.5f;
            }
            return y + font.GetHeight(graphics);
        }

        private static string Format(ContactRxControl contactRx)
        {
            return string.Format("BOZR {0:0.00}  TD {1:0.00}  {2:+0.00;-0.00} / {3:+0.00;-0.00} x {4}", contactRx.BOZR, contactRx.TD, contactRx.Sphere, contactRx.Cylinder, contactRx.Axis);
        }
    }
}
