/*
 * Dialog that lists CopyOperation results in a grid. InfoDetails binds the grid's data source
 * directly.
 */
using Custom.FiscalFirmwareTool.Model;
using Custom.FiscalFirmwareTool.Multilang;

namespace Custom.FiscalFirmwareTool.View
{
    public partial class CopyResultDetailsDialog : BaseForm
    {
        public CopyOperation[] InfoDetails
        {
            get
            {
                // Returns null when the data source is not a CopyOperation array.
                return this.dataGridViewDetails.DataSource as CopyOperation[];
            }
            set
            {
                this.dataGridViewDetails.DataSource = value;
            }
        }

        public CopyResultDetailsDialog()
        {
            InitializeComponent();
            // Only the columns defined for the grid appear, not one for each CopyOperation
            // property.
            this.dataGridViewDetails.AutoGenerateColumns = false;
        }
    }
}
