using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using JalteLio.Common.Classes;

namespace JalteLio.AstigmatismCalc.Controls
{
    /// <summary>
    /// The spectacle refraction of one eye, and the contact lens values converted from it.
    /// </summary>
    public class SpectacleRxControl : UserControl
    {
        /// <summary>
        /// The cylinders of the toric stock lenses, weakest first.
        /// </summary>
        private static readonly double[] StockCylinders = { -0.75, -1.25, -1.75, -2.25 };

        private readonly Label lblEye = new Label();
        private readonly TextBox txtSphere = new TextBox { Name = "Sphere" };
        private readonly TextBox txtCylinder = new TextBox { Name = "Cylinder" };
        private readonly TextBox txtAxis = new TextBox { Name = "Axis" };
        private readonly TextBox txtBVD = new TextBox { Name = "BVD" };
        private Statics.Eyes mEye;
        private bool mSetting;

        public delegate void ChangeHandler(string controlChanged);

        /// <summary>
        /// Raised when the user changes a field, with the field's name.
        /// </summary>
        public event ChangeHandler OnChange;

        public SpectacleRxControl()
        {
            lblEye.SetBounds(0, 22, 45, 20);
            Controls.Add(lblEye);
            TextBox[] fields = { txtSphere, txtCylinder, txtAxis, txtBVD };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = fields[i].Name, Bounds = new Rectangle(45 + 60 * i, 0, 60, 18) });
                fields[i].SetBounds(45 + 60 * i, 20, 55, 20);
                fields[i].TextChanged += Field_TextChanged;
                Controls.Add(fields[i]);
            }
        }

        public Statics.Eyes Eye
        {
            get { return mEye; }
            set { mEye = value; lblEye.Text = value.ToString(); }
        }

        public double SpectacleSphere
        {
            get { return Number(txtSphere); }
            set { SetText(txtSphere, value.ToString("+0.00;-0.00")); }
        }

        public double SpectacleCylinder
        {
            get { return Number(txtCylinder); }
            set { SetText(txtCylinder, value.ToString("+0.00;-0.00")); }
        }

        public int SpectacleAxis
        {
            get { return (int)Number(txtAxis); }
            set { SetText(txtAxis, value.ToString()); }
        }

        /// <summary>
        /// Back vertex distance in mm.
        /// </summary>
        public int BVD
        {
            get { return (int)Number(txtBVD); }
            set { SetText(txtBVD, value.ToString()); }
        }

        /// <summary>
        /// True when the four fields hold valid numbers and the axis is within 1..180.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                double number;
                int axis, bvd;
                return double.TryParse(txtSphere.Text, out number) && double.TryParse(txtCylinder.Text, out number)
                    && int.TryParse(txtBVD.Text, out bvd) && int.TryParse(txtAxis.Text, out axis) && axis >= 1 && axis <= 180;
            }
        }

        public double ContactSphere
        {
            get { return Round(Vertex(MinusCylinderSphere)); }
        }

        /// <summary>
        /// The nearest stock cylinder (ties to the weaker); the cylinder itself when the
        /// spherical lens is to be used or no stock lens is available.
        /// </summary>
        public double ContactCylinder
        {
            get
            {
                double cylinder = VertexCylinder;
                if (UseSphericalLens || NotAvailable)
                    return Round(cylinder);
                return StockCylinders.OrderBy(stock => Math.Abs(stock - cylinder)).First();
            }
        }

        public int ContactAxis
        {
            get { return new Calculations().CalculateAxis(Eye, SpectacleCylinder, SpectacleAxis); }
        }

        public bool UseSphericalLens
        {
            get { return Math.Abs(SpectacleCylinder) < 0.75; }
        }

        public bool NotAvailable
        {
            get { return Math.Abs(VertexCylinder) > 2.50; }
        }

        /// <summary>
        /// Empties sphere, cylinder and axis.
        /// </summary>
        public void Clear()
        {
            SetText(txtSphere, "");
            SetText(txtCylinder, "");
            SetText(txtAxis, "");
        }

        /// <summary>
        /// The sphere of the prescription written in minus cylinder form.
        /// </summary>
        private double MinusCylinderSphere
        {
            get { return SpectacleCylinder > 0 ? SpectacleSphere + SpectacleCylinder : SpectacleSphere; }
        }

        /// <summary>
        /// The minus cylinder at the cornea.
        /// </summary>
        private double VertexCylinder
        {
            get { return Vertex(MinusCylinderSphere - Math.Abs(SpectacleCylinder)) - Vertex(MinusCylinderSphere); }
        }

        /// <summary>
        /// The power at the cornea of a spectacle power at the vertex distance.
        /// </summary>
        private double Vertex(double power)
        {
            return power / (1 - BVD / 1000.0 * power);
        }

        private static double Round(double power)
        {
            return Math.Round(power * 4) / 4;
        }

        private static double Number(TextBox field)
        {
            double number;
            double.TryParse(field.Text, out number);
            return number;
        }

        private void SetText(TextBox field, string text)
        {
            mSetting = true;
            field.Text = text;
            mSetting = false;
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            if (!mSetting && OnChange != null)
                OnChange(((Control)sender).Name);
        }
    }
}
