/*
 * Standard WinForms controls extended only with the Translatable flag. BaseForm checks this flag
 * on load to decide whether to replace the control's text, and for the grid its column headers as
 * well.
 */
using System.Windows.Forms;

namespace Custom.FiscalFirmwareTool.Multilang
{
    /// <summary>A control whose text comes from the language data when Translatable is set.</summary>
    public interface ITranslatable
    {
        bool Translatable { get; set; }
    }

    public class BaseButton : Button, ITranslatable
    {
        public bool Translatable { get; set; }
    }

    public class BaseLabel : Label, ITranslatable
    {
        public bool Translatable { get; set; }
    }

    public class BaseCheckBox : CheckBox, ITranslatable
    {
        public bool Translatable { get; set; }
    }

    public class BaseDataGridView : DataGridView, ITranslatable
    {
        public bool Translatable { get; set; }
    }
}
