using System.Drawing;
using System.Windows.Forms;

using JalteLio.Common.Classes;

namespace JalteLio.AstigmatismCalc.Controls
{
    /// <summary>
    /// The contact lens of one eye, read-only.
    /// </summary>
    public class ContactRxControl : UserControl
    {
        private readonly Label[] mHeaders = new Label[5];
        private readonly Label[] mValues = new Label[5];
        private double mBOZR, mTD, mSphere, mCylinder;
        private int mAxis;
        private bool mShowHeaders = true;

        public ContactRxControl()
        {
            string[] captions = { "BOZR", "TD", "Sphere", "Cylinder", "Axis" };
            for (int i = 0; i < captions.Length; i++)
            {
                mHeaders[i] = new Label { Text = captions[i], Bounds = new Rectangle(58 * i, 0, 58, 16) };
                mValues[i] = new Label { Bounds = new Rectangle(58 * i, 18, 55, 20), BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(mHeaders[i]);
                Controls.Add(mValues[i]);
            }
        }

        public Statics.Eyes Eye { get; set; }

        /// <summary>
        /// Shows the caption row above the values.
        /// </summary>
        public bool ShowHeaders
        {
            get { return mShowHeaders; }
            set
            {
                mShowHeaders = value;
                foreach (Label header in mHeaders)
                    header.Visible = value;
            }
        }

        public double BOZR
        {
            get { return mBOZR; }
            set { mBOZR = value; mValues[0].Text = value.ToString("0.00"); }
        }

        public double TD
        {
            get { return mTD; }
            set { mTD = value; mValues[1].Text = value.ToString("0.00"); }
        }

        public double Sphere
        {
            get { return mSphere; }
            set { mSphere = value; mValues[2].Text = value.ToString("+0.00;-0.00"); }
        }

        public double Cylinder
        {
            get { return mCylinder; }
            set { mCylinder = value; mValues[3].Text = value.ToString("+0.00;-0.00"); }
        }

        public int Axis
        {
            get { return mAxis; }
            set { mAxis = value; mValues[4].Text = value.ToString(); }
        }

        /// <summary>
        /// Blanks the shown sphere, cylinder and axis; BOZR and TD belong to the lens and stay.
        /// </summary>
        public void Clear()
        {
            for (int i = 2; i < mValues.Length; i++)
                mValues[i].Text = "";
        }
    }
}
