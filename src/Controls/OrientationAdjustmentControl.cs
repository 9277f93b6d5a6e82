using System;
using System.Drawing;
using System.Windows.Forms;

using JalteLio.Common.Classes;

namespace JalteLio.AstigmatismCalc.Controls
{
    /// <summary>
    /// The observed rotation of the lens mark of one eye, beside the lens and spectacles it is for.
    /// </summary>
    public class OrientationAdjustmentControl : UserControl
    {
        private readonly Label lblEye = new Label { Bounds = new Rectangle(0, 0, 290, 18) };
        private readonly Label lblContactRx = new Label { Bounds = new Rectangle(0, 20, 290, 18) };
        private readonly Label lblSpectacleRx = new Label { Bounds = new Rectangle(0, 40, 290, 18) };
        private readonly NumericUpDown nudRotation = new NumericUpDown { Bounds = new Rectangle(70, 64, 50, 20), Maximum = 90 };
        private readonly RadioButton rbLeft = new RadioButton { Text = "Left (add)", Bounds = new Rectangle(130, 62, 160, 20), Checked = true };
        private readonly RadioButton rbRight = new RadioButton { Text = "Right (subtract)", Bounds = new Rectangle(130, 84, 160, 20) };
        private Statics.Eyes mEye;

        public OrientationAdjustmentControl()
        {
            Controls.AddRange(new Control[] { lblEye, lblContactRx, lblSpectacleRx, nudRotation, rbLeft, rbRight });
            Controls.Add(new Label { Text = "Rotation", Bounds = new Rectangle(0, 66, 70, 18) });
        }

        public Statics.Eyes Eye
        {
            get { return mEye; }
            set { mEye = value; lblEye.Text = value.ToString(); }
        }

        /// <summary>
        /// The rotation in degrees as the observer sees it: Left Add, Right Subtract.
        /// </summary>
        public int Adjustment
        {
            get { return rbLeft.Checked ? (int)nudRotation.Value : -(int)nudRotation.Value; }
            set
            {
                nudRotation.Value = Math.Abs(value);
                (value < 0 ? rbRight : rbLeft).Checked = true;
            }
        }

        public void SetContactRx(double bozr, double td, double sphere, double cylinder, int axis)
        {
            lblContactRx.Text = string.Format("Lens: {0:0.00} / {1:0.00}  {2:+0.00;-0.00} / {3:+0.00;-0.00} x {4}", bozr, td, sphere, cylinder, axis);
        }

        public void SetSpectacleRx(double sphere, double cylinder, int axis)
        {
            lblSpectacleRx.Text = string.Format("Spectacles: {0:+0.00;-0.00} / {1:+0.00;-0.00} x {2}", sphere, cylinder, axis);
        }

        /// <summary>
        /// Sets the rotation to 0.
        /// </summary>
        public void Reset()
        {
            Adjustment = 0;
        }

        /// <summary>
        /// Sets the rotation to 0 and blanks the shown lens and spectacles.
        /// </summary>
        public void Clear()
        {
            Reset();
            lblContactRx.Text = "";
            lblSpectacleRx.Text = "";
        }
    }
}
