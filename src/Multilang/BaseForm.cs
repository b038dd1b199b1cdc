/*
 * On load, walks the whole control tree and gives each Translatable control the text that Re6Cache
 * holds under the control's Name. When no entry exists, the designer text is kept. Grids also get
 * each column header looked up by the column's Name.
 */
using System;
using System.Windows.Forms;

namespace Custom.FiscalFirmwareTool.Multilang
{
    /// <summary>Form whose Translatable controls take their texts from <see cref="Re6Cache"/> on load.</summary>
    public class BaseForm : Form
    {
        protected override void OnLoad(EventArgs e)
        {
            // Translating before base.OnLoad means Load handlers already see the translated texts.
            this.Translate(this.Controls);
            base.OnLoad(e);
        }

        private void Translate(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                ITranslatable translatable = control as ITranslatable;
                if (translatable != null && translatable.Translatable)
                {
                    control.Text = Re6Cache.Current.GetTextElement(control.Name) ?? control.Text;
                    DataGridView grid = control as DataGridView;
                    if (grid != null)
                    {
                        foreach (DataGridViewColumn column in grid.Columns)
                            column.HeaderText = Re6Cache.Current.GetTextElement(column.Name) ?? column.HeaderText;
                    }
                }
                // Recursion happens for every control, including untranslatable containers, so
                // controls nested in panels are still reached.
                this.Translate(control.Controls);
            }
        }
    }
}
