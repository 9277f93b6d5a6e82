using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// The legal entities shipped with the program, one per culture.
    /// </summary>
    public class LegalEntityCollection : List<LegalEntity>
    {
        /// <summary>
        /// Loads the entities from the embedded LegalEntities.xml.
        /// </summary>
        /// <returns>true when at least one entity was loaded</returns>
        public bool LoadEntities()
        {
            Clear();
            using (Stream stream = typeof(LegalEntityCollection).Assembly.GetManifestResourceStream("LegalEntities.xml"))
                foreach (XElement entity in XDocument.Load(stream).Root.Elements())
                    Add(new LegalEntity
                    {
                        Culture = (string)entity.Attribute("Culture"),
                        Copyright = (string)entity.Attribute("Copyright"),
                        TradeMark = (string)entity.Attribute("TradeMark"),
                        Url = (string)entity.Attribute("Url")
                    });
            return Count > 0;
        }

        /// <summary>
        /// The entity of the language stored in the registry.
        /// </summary>
        /// <returns>The entity, or null when no language is stored or none fits it</returns>
        public LegalEntity GetLocalEntityFromRegistry()
        {
            string language = Statics.Language;
            return Find(entity => entity.Culture == language);
        }
    }
}
