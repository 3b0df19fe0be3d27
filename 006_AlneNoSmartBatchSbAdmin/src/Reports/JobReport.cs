/*
 * A typed Crystal Reports wrapper around the JobReport.rpt design embedded in the assembly,
 * exposing its sections and parameters as named properties. CachedJobReport builds instances of it
 * through CreateReport, so cached and uncached use load the same design. Every property reads the
 * loaded definition by position rather than by name.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AlneNo.SmartBatch.SbAdmin.Reports
{
	/// <summary>
	/// Summary description for JobReport.
	/// </summary>
	public class JobReport : ReportClass
	{
		public JobReport()
		{

		}
		/// <summary>
		/// The setters of these overrides discard their value, so the resource names and generator
		/// flag stay fixed for every instance.
		/// </summary>
		public override string ResourceName
		{get{return "JobReport.rpt";} set{}}

		public override bool NewGenerator
		{get{return true;} set{}}

		/// <summary>
		/// Namespace plus file name; this must equal the manifest name of the embedded .rpt, or the
		/// report cannot be found when loaded.
		/// </summary>
		public override string FullResourceName
		{get{return "AlneNo.SmartBatch.SbAdmin.Reports.JobReport.rpt";} set{}}

		#region Section Collection Properties
		/// <summary>
		/// Section1 to Section5 map to Sections[0] to Sections[4], so adding, removing or
		/// reordering sections in the .rpt design shifts what each property returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
	
		#endregion
		#region ParameterField Properties
		/// <summary>
		/// Position 0 is taken as the report user id and position 1 as the application name; the
		/// parameter order in the .rpt must match these names.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportUserId
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AppName
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
	
		#endregion
	}
}
