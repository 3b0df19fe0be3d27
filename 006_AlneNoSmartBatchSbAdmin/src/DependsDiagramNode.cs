/*
 * Shows one scheduling dependency as a diagram node: a bordered text label with a 32-pixel icon to
 * its left. Assigning a Dependency as the user object stores it. SetImage then chooses the icon
 * file, label text and tooltip from the dependency's type and its completion flag, and ResetColors
 * sets the label color. LayoutChildren places the icon and the remaining ports around the label on
 * each layout pass. Double-click and both context-menu items open the modal dependency dialog for
 * the node's dependency name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using Northwoods.Go;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Facade;
using SdU = AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for DependsDiagramNode.
	/// </summary>
	[Serializable()]
	public class DependsDiagramNode : GoTextNode
	{
		#region constants
		private static readonly string FILE_WATCH_IMAGE = "images\\DEPENDWatch.ICO";
		private static readonly string FILE_EXISTS_IMAGE = "images\\DEPENDFW.ICO";
		private static readonly string JOB_IMAGE = "images\\JOB.ICO";
		private static readonly string STEP_IMAGE = "images\\STEP.ICO";
		private static readonly string OPERATION_IMAGE = "images\\OPERATION.ICO";
		#endregion

		#region public class variables
		public static Color FemaleTextColor = Color.Black;
		public static System.Drawing.Pen FemaleRectPen = null;
		public static System.Drawing.Brush FemaleRectBrush = Brushes.LightPink;
		public static Color MaleTextColor = Color.Navy;
		public static System.Drawing.Pen MaleRectPen = null;
		public static System.Drawing.Brush MaleRectBrush = Brushes.LightBlue;
		#endregion

		#region constructors
		public DependsDiagramNode() : base()
		{
			// Only the top and bottom ports remain, so links attach above or below the label;
			// NoSpot on the bottom port gives links to it no fixed spot.
			LeftPort = null;
			RightPort = null;
			BottomPort.FromSpot = GoObject.NoSpot;
			BottomPort.ToSpot = GoObject.NoSpot;
		}
		#endregion


		#region public override
		public override void Paint(Graphics g, GoView view)
		{
			// These label colors are reapplied on every paint, so any color set elsewhere on the
			// label is overridden when the node is drawn.
			Label.TextColor = Color.Navy;
			Label.TransparentBackground = false;
			Label.BackgroundColor = Color.LightGoldenrodYellow;
			base.Paint (g, view);
		}

		public GoImage Rect
		{
			get
			{
				// The cast holds for backgrounds set by SetImage, which always assigns a GoImage.
				return (GoImage)Background;
			}
		}
		
		public void ResetColors()
		{
			Label.TextColor = MaleTextColor;
		}


		public override bool OnContextClick (GoInputEventArgs evt, GoView view)
		{
			// Returning true marks the click as handled once the menu is shown at the cursor's
			// screen position.
			ContextMenuStrip mm = new ContextMenuStrip();
			
			mm.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new EventHandler(Properties_Command));
			mm.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(Runbook_Command));
			mm.Show(view.PointToScreen(evt.ViewPoint));
			return true;
		}

		void DependencyProperties()
		{
			// The UserObject setter accepts only Dependency values, so the cast matches whatever
			// it stored.
			Dependency d = (Dependency)((GoNode)this).UserObject;
			FrmDependency fe = new FrmDependency(FrmMain.MyFrmMain.tvMain,FrmMain.MyFrmMain.lvMain,d.dependencyData.Name,(DependencyNode)null);
			fe.ShowDialog();
		}

		public override bool OnDoubleClick (GoInputEventArgs evt, GoView view)
		{
			// The dialog is modal, so the base double-click handling runs only after it is closed.
			DependencyProperties();
			return base.OnDoubleClick(evt,view);
		}
		#endregion

		#region public functions used for context menu item
		public void Properties_Command(object sender,EventArgs e)
		{
			DependencyProperties();
		}
		public void Runbook_Command(object sender,EventArgs e)
		{
			DependencyProperties();
		}
		#endregion

		#region private fuctions
		/// <summary>
		/// Picks the icon by object type; if the type is not Operation, Step or Job, img.Name stays
		/// unset.
		/// </summary>
		private void SetImageValue(GoImage img,DependencyData dd,string path)
		{
			if (dd.ObjectType == ObjectTypes.Operation.ToString())
			{
				img.Name = System.IO.Path.Combine(path,OPERATION_IMAGE);
			}
			else if (dd.ObjectType == ObjectTypes.Step.ToString())
			{
				img.Name = System.IO.Path.Combine(path,STEP_IMAGE);
			}
			else if (dd.ObjectType == ObjectTypes.Job.ToString())
			{
				img.Name = System.IO.Path.Combine(path,JOB_IMAGE);
			}
		}
		private void SetImage()
		{
			Dependency d =  (Dependency)((GoNode)this).UserObject;
			DependencyData dd = d.dependencyData;
			GoImage img = new GoImage();
			// The two trims remove the executable name and then its folder, so for
			// root\bin\app.exe the icons resolve under root\images\.
			string appPath = System.Windows.Forms.Application.ExecutablePath;
			appPath = appPath.Substring(0,appPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			appPath = appPath.Substring(0,appPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			if (dd.DependencyType == DependencyTypes.FileExists)
			{
				// A file dependency that requires completion of the object gets the file icon and
				// the "must complete" text; otherwise it shows the icon of its object type.
				if (d.completionOfObject)
				{
					img.Name = System.IO.Path.Combine(appPath,FILE_EXISTS_IMAGE);
					Label.Text = string.Format(GenDB.dependsMustCompFEMsg,dd.ObjectType.ToString(),Environment.NewLine,dd.ObjectName);
				}
				else
				{
					SetImageValue(img,dd,appPath);
					Label.Text = string.Format(GenDB.dependsFEMsg,dd.ObjectType.ToString(),Environment.NewLine,dd.ObjectName,Environment.NewLine);
				}
				ToolTipText = string.Format(GenDB.dependsToolTip,"File Exists Dependency",Environment.NewLine,dd.Name);

			}
			else if (dd.DependencyType == DependencyTypes.FileWatch)
			{
				if (d.completionOfObject)
				{
					img.Name = System.IO.Path.Combine(appPath,FILE_WATCH_IMAGE);
					Label.Text = string.Format(GenDB.dependsMustCompFWMsg,dd.ObjectType.ToString(),Environment.NewLine,dd.ObjectName);
				}
				else
				{
					SetImageValue(img,dd,appPath);
					Label.Text = string.Format(GenDB.dependsFWMsg,dd.ObjectType.ToString(),Environment.NewLine,dd.ObjectName,Environment.NewLine);
				}		
				ToolTipText = string.Format(GenDB.dependsToolTip,"File Watch Dependency",Environment.NewLine,dd.Name);
			}
			else
			{
				// Object-to-object dependencies name the completion object when completionOfObject
				// is set, otherwise the object itself, but the icon always follows ObjectType.
				if (d.completionOfObject)
				{
					Label.Text = string.Format(GenDB.dependsMustCompMsg,dd.CompObjectType.ToString(),Environment.NewLine,dd.CompObjectName);
					ToolTipText = string.Format(GenDB.dependsToolTip,"Object To Object",Environment.NewLine,dd.Name);
				}
				else
				{
					Label.Text = string.Format(GenDB.dependsMustCompMsg,dd.ObjectType.ToString(),Environment.NewLine,dd.ObjectName);
					ToolTipText = string.Format(GenDB.dependsToolTip,"Object To Object",Environment.NewLine,dd.Name);

				}
				SetImageValue(img,dd,appPath);
				
			}
			Background = img;
		}
		#endregion

		#region event code - some handled by node events
		/// <summary>
		/// Event used to position the gdn and image for proper positioning and
		/// tooltip color.
		/// </summary>
		public override void LayoutChildren(GoObject childchanged)
		{
			// Layout is skipped while the node is still being built.
			if (Initializing)
				return;
			GoObject back = Background;
			GoObject label = Label;
			Label.Bordered=true;
			Label.Wrapping = true;
			Label.WrappingWidth = 1500F;
			Label.FamilyName = "Arial";
			Label.FontSize = 8;
			if (back != null && label != null)
			{

				// Example: a label whose left edge is at 100 puts the 32 by 32 icon from 66 to 98,
				// leaving a 2-pixel gap.
				back.Bounds = new RectangleF(label.Left-(32+2),label.Top,32,32);
				if (TopPort != null)
				{
					TopPort.SetSpotLocation(GoObject.TopCenter,label,GoObject.TopCenter);
				}
				if (RightPort != null)
				{
					RightPort.SetSpotLocation(GoObject.MiddleRight,label,GoObject.MiddleRight);
				}
				if (BottomPort != null)
				{
					BottomPort.SetSpotLocation(GoObject.BottomCenter,label,GoObject.BottomCenter);
				}
				if (LeftPort != null)
				{
					// The left port, when present, is anchored to the icon rather than the label;
					// the constructor clears it, so this runs only if one is assigned later.
					LeftPort.SetSpotLocation(GoObject.MiddleLeft,back,GoObject.MiddleLeft);
				}
			}
		}
		#endregion

		#region public overrides
		public override object UserObject
		{
			set
			{
				// Values that are not a Dependency are ignored silently, leaving the previous user
				// object, icon and text unchanged.
				if (value is Dependency)
				{
					base.UserObject = value;
					SetImage();
					ResetColors();
				}
			}
		}

		public override bool OnEnterLeave (GoObject from, GoObject to, GoView view)
		{
			return base.OnEnterLeave (from, to, view);
		}

		public Dependency Dependency
		{
			get
			{
				// Returns null when no Dependency has been set.
				return ((GoNode)this).UserObject as Dependency;
			}

			set
			{
				((GoNode)this).UserObject = value;
			}
		}
		#endregion

	}
}
