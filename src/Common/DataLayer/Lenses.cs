using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace JalteLio.Common.DataLayer
{
    /// <summary>
    /// The lens products, read from XML data with its XSD schema.
    /// </summary>
    public class Lenses
    {
        private readonly string mSchema;
        private readonly string mData;

        public Lenses(string schema, string data)
        {
            mSchema = schema;
            mData = data;
        }

        public List<Lens> Items { get; } = new List<Lens>();

        /// <summary>
        /// Loads all lenses.
        /// </summary>
        /// <returns>true when at least one lens was loaded; false when there is none or the data fails</returns>
        public bool Refresh()
        {
            return Load(row => true);
        }

        /// <summary>
        /// Loads the lens with this id only.
        /// </summary>
        public bool Refresh(int id)
        {
            return Load(row => (int)row["Id"] == id);
        }

        private bool Load(Func<DataRow, bool> match)
        {
            Items.Clear();
            try
            {
                DataSet data = new DataSet();
                data.ReadXmlSchema(new StringReader(mSchema));
                data.ReadXml(new StringReader(mData));
                foreach (DataRow row in data.Tables["Lens"].Rows)
                    if (match(row))
                        Items.Add(new Lens
                        {
                            Id = (int)row["Id"],
                            Description = (string)row["Description"],
                            BOZR = (double)row["BOZR"],
                            TD = (double)row["TD"],
                            ProductImage = Image.FromStream(new MemoryStream((byte[])row["ProductImage"])),
                            ProductBrochure = row["ProductBrochure"] as byte[]
                        });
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
