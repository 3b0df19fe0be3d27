/*
 * Event handlers for the operation form. Two buttons open the computer-group dialog modally,
 * either blank or for the group named in the combo box, and then refill that combo box. Clicking
 * the last-modified label shows its Tag text as a tooltip.
 */
using System;
using System.Windows.Forms;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Security;


namespace AlneNo.SmartBatch.SbAdmin {
        public partial class FrmOperation : BaseMultiListUpdateForm {
                /// <summary>
                /// Static, so one value is shared by every FrmOperation instance.
                /// </summary>
                internal static FormWindowState editorWindowState = FormWindowState.Normal;
                internal static bool buildTabVisible = true;

                private void btnNewComputerGroup_Click(object sender, System.EventArgs e) {
                        FrmComputerGroups fcg = new FrmComputerGroups((ComputerGroupNode)
                        ApplicationNode.AllTopNodes[appName + "ComputerGroup"]);
                        fcg.ShowDialog(this);
                        // ShowDialog blocks until the dialog closes, so the refill picks up
                        // changes made in it.
                        GetComputerGroupCb(cbComputerGroup, od.ComputerGroup, appName);

                }

                private void btnComputerGroupProperties_Click(object sender, System.EventArgs e) {
                        FrmComputerGroups fcg = new FrmComputerGroups(cbComputerGroup.Text, (ComputerGroupNode)
                        ApplicationNode.AllTopNodes[appName + "ComputerGroup"]);
                        fcg.ShowDialog(this);
                        GetComputerGroupCb(cbComputerGroup, od.ComputerGroup, appName);

                }

                private void lblLastMod_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
                        // Without the null check, ToString would throw; the tooltip hides after
                        // 3000 ms.
                        if (lblLastMod.Tag != null) ttOperation.Show(lblLastMod.Tag.ToString(), this, 
				lblLastMod.Location.X, lblLastMod.Location.Y, 3000);
                }
        }
}
