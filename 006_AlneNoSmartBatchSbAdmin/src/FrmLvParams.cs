/*
 * Dialog that lists an application's parameters and writes the chosen parameter name into a text
 * box owned by the caller. The constructor builds the context menu and fills the list through
 * ListParameters, which clears the view, adds a "<new>" placeholder row, sets the columns and
 * loads items from the parameter facade. Double-click, the Select menu entry and drag and drop are
 * the selection paths; a double-click or menu selection writes into the target box and closes the
 * form. The Properties button and menu entries open FrmParameters modally and reload the list once
 * it returns, so edits show at once.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmLvParams : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
        private System.Windows.Forms.ListView lvParams;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDone;
        /// <summary>
        /// Text box supplied by the caller; the chosen name is written into it, not into a control
        /// of this form.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTarget;
        private string appName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnParameters;
        private ToolTip toolTip;
        private ContextMenuStrip cmParam;
        private System.Windows.Forms.HelpProvider hlpParamSelectHtml;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private System.ComponentModel.IContainer components;

        #region CreateContextMenu
        private void AddContextMenu()
        {
            // Clearing first keeps a repeated call from doubling the entries; the "-" items become
            // separators between the commands.
            cmParam.Items.Clear();
            cmParam.Items.Add("New Parameter", null, new EventHandler(New_Click)); 
            cmParam.Items.Add("-");
            cmParam.Items.Add("Properties", null, new EventHandler(Edit_Click)); 
            cmParam.Items.Add("-");
            cmParam.Items.Add("Select", null, new EventHandler(Select_Click)); 
            cmParam.Items.Add("-");
            cmParam.Items.Add("Done", null, new EventHandler(Done_Click));
            cmParam.Items.Add("-");
            this.lvParams.ContextMenuStrip = cmParam;
        }
        #endregion
        /// <summary>
        /// True makes a selection replace the whole target text; false writes it over the target's
        /// selected text or at its caret. The constructor overwrites this default.
        /// </summary>
        private bool replaceAll = true;
        #region constructor
        /// <summary>
        /// constructor 
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="location"></param>
        /// <param name="tb"></param>
		public FrmLvParams(string appName, Point location, ComponentFactory.Krypton.Toolkit.KryptonTextBox tb, bool replaceAll)
		{
			InitializeComponent();
            AdminHelp.SetHelp(this, hlpParamSelectHtml, Enum.GetName(typeof(HelpTopics), HelpTopics.AssignParamHotKey));
            AddContextMenu();
            Location = location;
            this.appName = appName;
            this.txtTarget = tb;
            this.replaceAll = replaceAll;
            ListParameters();
		}
        #endregion
        #region SetColumnHeaders
        /// <summary>
        /// SetColumnHeaders
        /// </summary>
        private void SetColumnHeaders()
        {
            // InitializeComponent starts the view in List mode; Details is needed for the three
            // columns to show.
            lvParams.View = View.Details;
            lvParams.Columns.Add("Name", GetHdrNameSize, HorizontalAlignment.Left);
            lvParams.Columns.Add("Description", GetHdrDescriptionSize, HorizontalAlignment.Left);
            lvParams.Columns.Add("Value", GetHdrValueSize, HorizontalAlignment.Left);
        }
        #endregion

        #region AddItems
        /// <summary>
        /// AddItems
        /// </summary>
        private void AddItems()
        {
            lvParams.View = View.Details;
            lvParams.FullRowSelect = true;
            lvParams.Sorting = SortOrder.Ascending;
            // The facade returns appName's parameters as a SortedList whose values are ParamData;
            // a null or empty list returns early, leaving only the "<new>" row and skipping the
            // row coloring.
            IFacade facade = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Parameter.ToString());
            SortedList bdList = facade.Items(appName);
            if (bdList == null || bdList.Count == 0)
            {
                return;
            }
            try
            {
                ParamData pData;
                foreach (DictionaryEntry de in bdList)
                {
                    pData = (ParamData)de.Value;
                    ListViewItem lvi = new ListViewItem(pData.Name.ToString());
                    lvi.SubItems.Add(pData.Description.ToString());
                    // Hidden parameters show a fixed "<hidden>" marker instead of their value,
                    // while the name stays selectable.
                    if (pData.Hide)
                    {
                        lvi.SubItems.Add("<hidden>");
                    }
                    else
                    {
                        lvi.SubItems.Add(pData.ParamValue);
                    }
                    lvParams.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            SetListViewBackColor(lvParams);
        }
        #endregion

        #region ListParameters
        /// <summary>
        /// ListParameters - 
        /// </summary>
        private void ListParameters()
        {
            try
            {                
                Cursor.Current = Cursors.WaitCursor;
                // ListView.Clear drops columns as well as items, so headers are added again on
                // every refresh; the "<new>" row goes in first as the entry for creating a
                // parameter.
                lvParams.Clear();
                lvParams.Items.Add("<new>");
                SetColumnHeaders();
                AddItems();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region SetListViewBackColor
        /// <summary>
        /// SetListViewBackColor
        /// </summary>
        /// <param name="lv"></param>
        private void SetListViewBackColor(ListView lv)
        {
            for (int i = 0; i < lv.Items.Count; i++)
            {
                // (i + 1) & 1 is nonzero when i is even, so rows 0, 2, 4 (first, third, fifth) get
                // the alternate color: i = 0 gives 1 & 1 = 1, i = 1 gives 2 & 1 = 0.
                if (Convert.ToBoolean((i + 1) & 1))
                {
                    // odd row
                    lv.Items[i].BackColor = FrmMain.LvBackAltColor;
                }
            }
            lv.ForeColor = FrmMain.LvForeColor;
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Dispose - cleanup
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lvParams = new System.Windows.Forms.ListView();
            this.lblInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnDone = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnParameters = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmParam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hlpParamSelectHtml = new System.Windows.Forms.HelpProvider();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // lvParams
            // 
            this.lvParams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)); 
            this.lvParams.Location = new System.Drawing.Point(8, 8);
            this.lvParams.Name = "lvParams";
            this.lvParams.Size = new System.Drawing.Size(507, 134);
            this.lvParams.TabIndex = 0;
            this.lvParams.UseCompatibleStateImageBehavior = false;
            this.lvParams.View = System.Windows.Forms.View.List;
            this.lvParams.DoubleClick += new System.EventHandler(this.lvParams_DoubleClick);
            this.lvParams.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvParams_ItemDrag);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))); 
            this.lblInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblInfo.Location = new System.Drawing.Point(5, 150);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(468, 20);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "To select a Parameter:  double-click, right-click and choose Select, or drag and d" +
                "rop.";
            this.lblInfo.Values.ExtraText = "";
            this.lblInfo.Values.Image = null;
            this.lblInfo.Values.Text = "To select a Parameter:  double-click, right-click and choose Select, or drag and d" +
                "rop.";
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDone.Location = new System.Drawing.Point(472, 176);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(43, 24);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "Done";
            this.btnDone.Values.ExtraText = "";
            this.btnDone.Values.Image = null;
            this.btnDone.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDone.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDone.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDone.Values.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnParameters
            // 
            this.btnParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParameters.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnParameters.Location = new System.Drawing.Point(386, 176);
            this.btnParameters.Name = "btnParameters";
            this.btnParameters.Size = new System.Drawing.Size(80, 24);
            this.btnParameters.TabIndex = 3;
            this.btnParameters.Text = "Properties";
            this.toolTip.SetToolTip(this.btnParameters, "Add or Update Parameter properties");
            this.btnParameters.Values.ExtraText = "";
            this.btnParameters.Values.Image = null;
            this.btnParameters.Values.ImageStates.ImageCheckedNormal = null;
            this.btnParameters.Values.ImageStates.ImageCheckedPressed = null;
            this.btnParameters.Values.ImageStates.ImageCheckedTracking = null;
            this.btnParameters.Values.Text = "Properties";
            this.btnParameters.Click += new System.EventHandler(this.btnParameters_Click);
            // 
            // cmParam
            // 
            this.cmParam.Name = "cmParam";
            this.cmParam.Size = new System.Drawing.Size(61, 4);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))); 
            this.kryptonLabel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.kryptonLabel1.Location = new System.Drawing.Point(5, 166);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(97, 20);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Text = "Use F1 for Help.";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Use F1 for Help.";
            // 
            // FrmLvParams
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnDone;
            this.ClientSize = new System.Drawing.Size(520, 205);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.btnParameters);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lvParams);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLvParams";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Parameter";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
        #region btnDone_Click
        private void btnDone_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #region lvParams_ItemDrag
        private void lvParams_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // get the name and set it into the drag clipboard
            object x = lvParams.SelectedItems[0].Text;
            // The dragged data is the row's name as a plain string; the drop target chooses
            // between copy and move.
            lvParams.DoDragDrop(x, DragDropEffects.Copy | DragDropEffects.Move);
        }
        private void SelectParameter()
        {
            // No selection, or the placeholder row, selects nothing and leaves the dialog open.
            if (lvParams.SelectedItems.Count == 0 || lvParams.SelectedItems[0].Text == "<new>")
            {
                return;
            }
            if (replaceAll)
            {
                txtTarget.Text = lvParams.SelectedItems[0].Text;
            }
            else
            {
                txtTarget.SelectedText = lvParams.SelectedItems[0].Text;
            }
            Close();
        }
        #endregion
        #region lvParams_DoubleClick
        private void lvParams_DoubleClick(object sender, System.EventArgs e)
        {
            SelectParameter();
        }
        #endregion
      
        #region ShowParameters
        private void ShowParameters()
        {
            FrmParameters ff = null;
            // No selection and the "<new>" row both open FrmParameters for a new parameter; any
            // other row opens it for that name. FrmMain.CurrentAppName is used here, not the
            // appName field.
            if (lvParams.SelectedItems.Count == 0)
            {
                ff = new FrmParameters( FrmMain.CurrentAppName);
            }
            else
            {
                if (lvParams.SelectedItems[0].Text == "<new>")
                {
                    ff = new FrmParameters(FrmMain.CurrentAppName);
                }
                else
                {
                    ff = new FrmParameters(FrmMain.CurrentAppName, lvParams.SelectedItems[0].Text);
                }
            }
            ff.ShowDialog(this);
            // The list is rebuilt after the modal dialog returns so added or changed parameters
            // appear; the dialog is disposed only after that.
            ListParameters();
            ff.Dispose();
        }
        #endregion

        #region btnParameters_Click
        private void btnParameters_Click(object sender, EventArgs e)
        {
            ShowParameters();
        }
        #endregion
       
        #region GetHdrNameSize
		/// <summary>
        /// GetHdrNameSize
        /// </summary>
		private int GetHdrNameSize
		{
			// Column widths in pixels for Name, Description and Value, read by SetColumnHeaders.
			get { return 150; }
		}
		#endregion
        #region GetHdrDescriptionSize
		/// <summary>
        /// GetHdrDescriptionSize
        /// </summary>
        private int GetHdrDescriptionSize
		{
                         get { return 250; }
		}
		#endregion
      
        #region GetHdrValueSize
		/// <summary>
        /// GetHdrValueSize
        /// </summary>
        private int GetHdrValueSize
		{
			get { return 250; }
		}
		#endregion

        #region New_Click
        private void New_Click(object sender, EventArgs e)
        {
            FrmParameters ff = null;

            // Always opens the dialog in new-parameter mode, whatever row is selected.
            ff = new FrmParameters(FrmMain.CurrentAppName);
            ff.ShowDialog(this);
            ListParameters();
            ff.Dispose();
        }
        #endregion

        #region Edit_Click
        private void Edit_Click(object sender, EventArgs e)
        {
            ShowParameters();
        }
        #endregion

        #region Select_Click
        private void Select_Click(object sender, EventArgs e)
        {
            SelectParameter();
        }
        #endregion

        #region Done_Click
        private void Done_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
