using System.Drawing;

namespace JalteLio.Common.DataLayer
{
    /// <summary>
    /// A contact lens product.
    /// </summary>
    public class Lens
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public double BOZR { get; set; }
        public double TD { get; set; }
        public Image ProductImage { get; set; }
        /// <summary>
        /// The brochure as PDF, or null when the lens has none.
        /// </summary>
        public byte[] ProductBrochure { get; set; }
    }
}
