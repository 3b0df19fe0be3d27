using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace AlneNo.SmartBatch.SbAdmin.Reports
{
	/// <summary>
	/// Summary description for CachedJobReport.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedJobReport : Component, ICachedReport
	{
		/// <summary>
		/// Designer component that hands out JobReport instances for caching.
		/// </summary>
		public CachedJobReport()
		{

		}

		#region CachedReport Properties
		/// <summary>
		/// Setters discard any value; these cache settings are fixed by their getters.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{get {return true;} set {} }

		/// <summary>
		/// Database logon info is not shared between report instances.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{get {return false;} set {} }

		/// <summary>
		/// Shares CachedReportConstants.DEFAULT_TIMEOUT with CachedHistoryStepReport.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{ get {return CachedReportConstants.DEFAULT_TIMEOUT;} set { } }

		/// <summary>
		/// Each call builds a new JobReport carrying this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			JobReport rpt = new JobReport();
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
