/*
 * Hosts a NumericUpDown as a ToolStrip item that the designer offers for tool and status strips;
 * MyNumericUpDown returns the hosted control, whose settings the designer serializes as content.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AlneNo.SmartBatch.SbAdmin
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
    ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripNumericUpDown : ToolStripControlHost
    {
        public ToolStripNumericUpDown() : base(new NumericUpDown())
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NumericUpDown MyNumericUpDown
        {
            get { return Control as NumericUpDown; }
        }
    }
}
