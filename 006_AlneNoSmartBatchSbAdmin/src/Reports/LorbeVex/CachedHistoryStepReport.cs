using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex
{
	/// <summary>
	/// Summary description for CachedHistoryStepReport.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedHistoryStepReport : Component, ICachedReport
	{
		/// <summary>
		/// Designer component that hands out HistoryStepReport instances for caching.
		/// </summary>
		public CachedHistoryStepReport()
		{

		}

		#region CachedReport Properties
		/// <summary>
		/// Setters discard assigned values, so these settings cannot be changed at run time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{get {return true;} set {} }

		/// <summary>
		/// Each report instance keeps its own database logon info.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{get {return false;} set {} }

		/// <summary>
		/// Shares CachedReportConstants.DEFAULT_TIMEOUT with CachedJobReport.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{ get {return CachedReportConstants.DEFAULT_TIMEOUT;} set { } }

		public virtual ReportDocument CreateReport()
		{
			// A new report is built on every call and given this component's Site.
			HistoryStepReport rpt = new HistoryStepReport();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The default key is generated based on the request context, which includes information
			//  like parameter values, user credentials (if saved), and locale.
			// You can add a custom key here to specify when to re-use the cached copy of the report
			// if it exists. This is useful if you have added/removed report formulas or subreports, 
			// or if your report design contains some custom code that affects the generated 
			// report output.

			return key; // default key is null
		}
		#endregion
	}
}
