/*
 * Maps the embedded StepReport.rpt layout to a typed Crystal report class and adds a cache
 * component for it. StepReport names the manifest resource the engine loads and exposes the
 * layout's five sections and two parameter fields by position. CachedStepReport returns fixed
 * cache settings, and its CreateReport builds a fresh StepReport that shares the component's Site.
 */
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace AlneNo.SmartBatch.SbAdmin.Reports
{
	public class StepReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		// Constructors
		public StepReport()
		{
		}
		
        // Resource Name & Full Resource Name properties
        public override string ResourceName {get{return "StepReport.rpt";}set{}}
        /// <summary>
        /// Returns true; this setter and the others here have empty bodies, so assignments change
        /// nothing.
        /// </summary>
        public override bool NewGenerator {get{return true;}set{}}
        /// <summary>
        /// Must equal the manifest name of the embedded .rpt for the report to load.
        /// </summary>
        public override string FullResourceName {get{return "AlneNo.SmartBatch.SbAdmin.Reports.StepReport.rpt";}set{}}

		// Section Properties
		#region Sections

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 to Section5 map to section indexes 0 to 4, so these getters rely on the
                // layout having five sections.
                return this.ReportDefinition.Sections[0];
            }
        }

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

		#endregion
		
		// Parameter Properties
		#region Parameters

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportUserId
		{
			get
			{
				// Read by position: index 0 is the report user id and index 1 the application
				// name, so the parameter order in the .rpt must stay the same.
				return this.DataDefinition.ParameterFields[0];
			}
		}

		[Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AppName
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		#endregion
	}
	
	/// <summary>
	/// The toolbox icon is the report.bmp resource in the assembly that holds ExportOptions.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedStepReport : System.ComponentModel.Component , CrystalDecisions.ReportSource.ICachedReport
	{
		public CachedStepReport()
		{
		}
		
        /// <summary>
        /// Browsable(false) and Hidden keep these settings out of the property grid and out of
        /// designer-generated code.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {get{return true;}set{}}

        [Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {get{return false;}set{}}

        /// <summary>
        /// Uses the library's default cache timeout.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {get{return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}set{}}

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            StepReport rpt = new StepReport();
            // Copies the component's Site so the new report sits in the same design-time
            // container.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual System.String GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no custom cache key.
            String key = null;
            return key;
        }
    }
}
