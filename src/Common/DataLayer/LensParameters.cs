using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace JalteLio.Common.DataLayer
{
    /// <summary>
    /// The stock lenses of all products, read from XML data with its XSD schema.
    /// </summary>
    public class LensParameters
    {
        private readonly string mSchema;
        private readonly string mData;

        public LensParameters(string schema, string data)
        {
            mSchema = schema;
            mData = data;
        }

        public List<LensParameter> Items { get; } = new List<LensParameter>();

        /// <summary>
        /// When true the nearest stock lens is used without asking first.
        /// </summary>
        public bool UseAvailableLens { get; set; }

        /// <summary>
        /// Loads the stock lenses of any product with these values.
        /// </summary>
        /// <returns>true when at least one was found; false when there is none or the data fails</returns>
        public bool Search(double sphere, double cylinder, int axis)
        {
            return Load(p => p.Sphere == sphere && p.Cylinder == cylinder && p.Axis == axis);
        }

        /// <summary>
        /// Loads the stock lenses of this product with these values.
        /// </summary>
        public bool Refresh(int lensId, double sphere, double cylinder, int axis)
        {
            return Load(p => p.LensId == lensId && p.Sphere == sphere && p.Cylinder == cylinder && p.Axis == axis);
        }

        /// <summary>
        /// The product's stock lens nearest by sphere, then cylinder, then axis (around 180).
        /// </summary>
        /// <returns>The stock lens, or null when the product has none</returns>
        public LensParameter GetAvailableLens(int lensId, double sphere, double cylinder, int axis)
        {
            Load(p => p.LensId == lensId);
            return Items.OrderBy(p => Math.Abs(p.Sphere - sphere))
                .ThenBy(p => Math.Abs(p.Cylinder - cylinder))
                .ThenBy(p => Math.Min(Math.Abs(p.Axis - axis) % 180, 180 - Math.Abs(p.Axis - axis) % 180))
                .FirstOrDefault();
        }

        private bool Load(Func<LensParameter, bool> match)
        {
            Items.Clear();
            try
            {
                DataSet data = new DataSet();
                data.ReadXmlSchema(new StringReader(mSchema));
                data.ReadXml(new StringReader(mData));
                foreach (DataRow row in data.Tables["LensParameter"].Rows)
                {
                    LensParameter parameter = new LensParameter
                    {
                        LensId = (int)row["LensId"],
                        Sphere = (double)row["Sphere"],
                        Cylinder = (double)row["Cylinder"],
                        Axis = (int)row["Axis"]
                    };
                    if (match(parameter))
                        Items.Add(parameter);
                }
            }
            catch (Exception)
            {
                Items.Clear();
                return false;
            }
            return Items.Count > 0;
        }
    }
}
