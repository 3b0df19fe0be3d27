/*
 * Wraps a CheckBox as a ToolStrip item that the designer offers for tool and status strips;
 * MyCheckBox returns the hosted control, whose settings are serialized as content.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AlneNo.SmartBatch.SbAdmin
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
    ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripCheckedBox : ToolStripControlHost
    {
        public ToolStripCheckedBox() : base(new CheckBox())
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBox MyCheckBox
        {
            get { return Control as CheckBox; }
        }
    }
}
