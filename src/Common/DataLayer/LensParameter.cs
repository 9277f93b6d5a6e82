namespace JalteLio.Common.DataLayer
{
    /// <summary>
    /// One stock lens of a product.
    /// </summary>
    public class LensParameter
    {
        public int LensId { get; set; }
        public double Sphere { get; set; }
        public double Cylinder { get; set; }
        public int Axis { get; set; }
    }
}
