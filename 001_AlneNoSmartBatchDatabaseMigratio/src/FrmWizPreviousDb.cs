/*
 * A wizard page form that exposes its content panel, a fixed description and field validation
 * through IFrmWizard, and offers a pre-checked checkbox that other code in the assembly can read.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DataServices;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DatabaseMigration
{
    public class FrmWizPreviousDb : KryptonForm, IFrmWizard
    {
        private const string description = "Reinstall or Upgrade.";
        private FrmWizMain frmWizMain;
        private Panel pnlWiz;

        #region KryptonComponents
        private KryptonPalette kryptonPalette1;

        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel3;
        /// <summary>
        /// Internal so code elsewhere in the assembly can read whether the user kept this option;
        /// it starts checked.
        /// </summary>
        internal KryptonCheckBox chkRunDbMgr;

        #endregion

        public FrmWizPreviousDb(FrmWizMain frmWizMain)
        {
            // Must run first, because PanelWiz returns pnlWiz, which stays null until it is
            // created here.
            this.InitializeComponent();
            this.frmWizMain = frmWizMain;
        }

        #region InitializeComponent
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The components container owns kryptonPalette1, so disposing it disposes the palette
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWiz = new System.Windows.Forms.Panel();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkRunDbMgr = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlWiz.SuspendLayout();
            this.SuspendLayout();

            // 
            // pnlWiz
            // 
            this.pnlWiz.Controls.Add(this.kryptonLabel3);
            this.pnlWiz.Controls.Add(this.chkRunDbMgr);
            this.pnlWiz.Controls.Add(this.kryptonLabel2);
            this.pnlWiz.Controls.Add(this.kryptonLabel1);
            this.pnlWiz.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlWiz.Location = new System.Drawing.Point(0, 60);
            this.pnlWiz.Name = "pnlWiz";
            this.pnlWiz.Size = new System.Drawing.Size(505, 254);
            this.pnlWiz.TabIndex = 4;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = 
                ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette1.Common.StateCommon.Border.Rounding = 0;
            this.kryptonPalette1.Common.StateCommon.Border.Width = 2;
            this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = 
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = 
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = 
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = 
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsEntry.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsTitle.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorContextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.TextColor = System.Drawing.Color.Empty;

            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 41);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(480, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Text = "If you are upgrading, you should reregister the database using the Database Manager.";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "If you are upgrading, you should reregister the database using the Database Manager.";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(450, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Text = "The Database Manager is used to update any schema changes between releases.";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "The Database Manager is used to update any schema changes between releases.";
            // 
            // chkRunDbMgr
            // 
            this.chkRunDbMgr.Checked = true;
            this.chkRunDbMgr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRunDbMgr.Location = new System.Drawing.Point(43, 90);
            this.chkRunDbMgr.Name = "chkRunDbMgr";
            this.chkRunDbMgr.Size = new System.Drawing.Size(172, 20);
            this.chkRunDbMgr.TabIndex = 4;
            this.chkRunDbMgr.Text = "Run the Database Manager";
            this.chkRunDbMgr.Values.ExtraText = "";
            this.chkRunDbMgr.Values.Image = null;
            this.chkRunDbMgr.Values.Text = "Run the Database Manager";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(3, 70);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "";

            // 
            // FrmWizPreviousDb
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 365);
            this.Controls.Add(this.pnlWiz);
            this.Name = "FrmWizPreviousDb";
            this.Text = "FrmWizPreviousDb";
            this.pnlWiz.ResumeLayout(false);
            this.pnlWiz.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region IFrmWizard Members

        /// <summary>
        /// Always passes, since the page's only input is a checkbox with no invalid state.
        /// </summary>
        public bool ValidateFields()
        {
            return true;
        }

        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Returns the live panel holding all four controls, not a copy.
        /// </summary>
        public Panel PanelWiz
        {
            get { return pnlWiz; }
        }
        #endregion
    }
}
