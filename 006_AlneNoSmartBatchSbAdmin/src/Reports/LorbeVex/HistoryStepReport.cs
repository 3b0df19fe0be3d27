/*
 * A typed Crystal Reports wrapper around the HistoryStepReport.rpt design embedded in the
 * assembly, giving named access to its sections and parameters. CachedHistoryStepReport creates it
 * in CreateReport and copies its own Site onto it. Each accessor indexes the loaded definition by
 * position, not by name.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex
{
	/// <summary>
	/// Summary description for HistoryStepReport.
	/// </summary>
	public class HistoryStepReport : ReportClass
	{
		public HistoryStepReport()
		{

		}
		/// <summary>
		/// Must match the embedded .rpt name; FullResourceName prefixes it with the Reports.LorbeVex
		/// namespace.
		/// </summary>
		public override string ResourceName
		{get{return "HistoryStepReport.rpt";} set{}}

		/// <summary>
		/// Always true; like the two resource-name overrides, the setter drops any assigned value.
		/// </summary>
		public override bool NewGenerator
		{get{return true;} set{}}

		/// <summary>
		/// Changing the folder or namespace of the embedded .rpt requires this literal to change
		/// with it.
		/// </summary>
		public override string FullResourceName
		{get{return "AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex.HistoryStepReport.rpt";} set{}}

		#region Section Collection Properties
		/// <summary>
		/// Section1 to Section5 return Sections[0] to Sections[4] in design order, so a redesigned
		/// .rpt with sections moved changes what each property refers to.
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
		/// Parameter_ReportUserId reads ParameterFields[0] and Parameter_AppName reads
		/// ParameterFields[1]; code that sets values through these names relies on that order in
		/// the design.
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
