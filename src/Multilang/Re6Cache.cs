using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Custom.FiscalFirmwareTool.Multilang
{
    /// <summary>
    /// Texts of the current UI language, read from Lang\{language}.xml beside the program
    /// (English when there is no file for the language): &lt;Texts&gt;&lt;Text Key="..."&gt;...&lt;/Text&gt;&lt;/Texts&gt;.
    /// A key is a message name or the Name of a Translatable control or grid column.
    /// </summary>
    public class Re6Cache
    {
        private static Re6Cache current;
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();
        private readonly string language;

        private Re6Cache(string language)
        {
            this.language = language;
            this.LoadFile("en");
            this.LoadFile(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
        }

        public static Re6Cache Current
        {
            get
            {
                string language = CultureInfo.CurrentUICulture.Name;
                if (current == null || current.language != language)
                    current = new Re6Cache(language);
                return current;
            }
        }

        /// <summary>The text of the key, or null when the language data holds none.</summary>
        public string GetTextElement(string key)
        {
            string text;
            return this.texts.TryGetValue(key, out text) ? text : null;
        }

        private void LoadFile(string language)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", language + ".xml");
            if (!File.Exists(path))
                return;
            foreach (XElement element in XDocument.Load(path).Root.Elements("Text"))
                this.texts[(string)element.Attribute("Key")] = element.Value;
        }
    }
}
