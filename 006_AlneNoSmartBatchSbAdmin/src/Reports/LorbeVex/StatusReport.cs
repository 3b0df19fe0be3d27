/*
 * Strongly typed wrapper for an embedded Crystal Reports layout. The overridden resource
 * properties tell the ReportClass base where to load the layout from. The Section and Parameter
 * properties then give typed access, by position, to the loaded report's five sections and two
 * parameter fields.
 */
namespace AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex
{
	/// <summary>
	/// Crystal report showing the status of an application.
	/// </summary>
	public class StatusReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
	  public StatusReport()
		{
		}

		/// <summary>
		/// The getter always returns a fixed name and the setter discards any value, so this class
		/// can only load this one layout.
		/// </summary>
		public override string ResourceName
		{
			get { return "StatusReport.rpt"; }
			set {}
		}

		public override bool NewGenerator
		{
			get { return true; }
			set {}
		}

		/// <summary>
		/// Must equal the namespace-qualified name under which the .rpt file is embedded in the
		/// assembly, or the layout will not be located.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex.StatusReport.rpt";
			}
			set { }
		}

    /// <summary>
    /// Each SectionN maps to entry N-1 of ReportDefinition.Sections, so Section3 is Sections[2].
    /// The attributes keep these properties out of the designer's property grid and out of
    /// generated designer code.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      get { return ReportDefinition.Sections[0]; }
    }

    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get { return ReportDefinition.Sections[1]; }
    }

    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get { return ReportDefinition.Sections[2]; }
    }

    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      get { return ReportDefinition.Sections[3]; }
    }

    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get { return ReportDefinition.Sections[4]; }
    }

    /// <summary>
    /// Parameters are also fetched by position: index 0 is taken as the user id and index 1 as the
    /// application name. This holds only while the parameter order in the .rpt stays the same.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_ReportUserId
		{
			get
			{
        return DataDefinition.ParameterFields[0];
			}
		}

    [System.ComponentModel.BrowsableAttribute(false)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_AppName
    {
      get
      {
        return DataDefinition.ParameterFields[1];
      }
    }
	}
}
