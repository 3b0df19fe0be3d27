using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex
{
	/// <summary>
	/// Summary description for Operator.
	/// </summary>
	public class Operator : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public Operator()
		{
		}

		public override string ResourceName
		{
			get
			{
				// The report always loads from the embedded Operator.rpt. The setter ignores
				// assigned values.
				return "Operator.rpt";
			}
			set
			{
				// Do nothing.
			}
		}
		public override bool NewGenerator
		{
			get
			{
				// This is always true; assignments are ignored.
				return true;
			}
			set
			{
				// Do nothing.
			}
		}
		public override string FullResourceName
		{
			get
			{
				// This is the namespace followed by the file name, so it must change if the class
				// or the .rpt file moves.
				return "AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex.Operator.rpt";
			}
			set
			{
				// Do nothing.
			}
		}

        /// <summary>
        /// Gets a reference to the "Section1" report section.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are taken by position, Section1 at index 0 through Section5 at index 4.
                // Reordering the sections in the .rpt changes what each property returns, and a
                // report with fewer sections fails on access.
                return this.ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Gets a reference to the "Section2" report section.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Gets a reference to the "Section3" report section.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// Gets a reference to the "Section4" report section.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Gets a reference to the "Section5" report section.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// Gets the value of the "ReportUserId" parameter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportUserId
        {
            get
            {
                // Parameters are also taken by position. ReportUserId must stay the first
                // parameter field in the .rpt and AppName the second.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// Gets the value of the "AppName" parameter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AppName
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

	}
}
