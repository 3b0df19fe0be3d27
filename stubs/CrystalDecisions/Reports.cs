// Stand-in for Crystal Reports (CrystalDecisions.*), which no package registry serves: a report
// holds its data source, parameters and sections and the file it loads, and the viewer shows the
// report's name, its parameters and the rows of its data source's tables. No .rpt is read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
	/// <summary>
	/// A parameter of a report with its value.
	/// </summary>
	public interface IParameterField
	{
		string Name { get; }
		object CurrentValue { get; set; }
	}

	/// <summary>
	/// A parameter of a report with its value.
	/// </summary>
	public class ParameterField : IParameterField
	{
		public ParameterField(string name)
		{
			Name = name;
		}

		public string Name { get; }
		public object CurrentValue { get; set; }
	}

	/// <summary>
	/// A report's parameters by position and by name; a name first set makes its parameter.
	/// </summary>
	public class ParameterFields : List<IParameterField>
	{
		public IParameterField this[string name]
		{
			get
			{
				IParameterField field = Find(p => p.Name == name);
				if (field == null)
				{
					Add(field = new ParameterField(name));
				}
				return field;
			}
		}
	}

	/// <summary>
	/// What a cache of reports asks of a report's maker.
	/// </summary>
	public class RequestContext
	{
	}

	/// <summary>
	/// How a report is exported; kept as it is given.
	/// </summary>
	public class ExportOptions
	{
		public object ExportFormatType { get; set; }
		public object ExportDestinationType { get; set; }
		public object DestinationOptions { get; set; }
	}
}

namespace CrystalDecisions.CrystalReports.Engine
{
	using CrystalDecisions.Shared;

	/// <summary>
	/// A section of a report.
	/// </summary>
	public class Section
	{
		public string Name { get; set; } = "";
		public bool Suppress { get; set; }
	}

	/// <summary>
	/// A report's sections.
	/// </summary>
	public class ReportDefinition
	{
		public List<Section> Sections { get; } = new List<Section> { new Section(), new Section(), new Section(), new Section(), new Section() };
	}

	/// <summary>
	/// A report's parameters.
	/// </summary>
	public class DataDefinition
	{
		public ParameterFields ParameterFields { get; } = new ParameterFields();
	}

	/// <summary>
	/// A report: the file it loads, its data source and its parameter values.
	/// </summary>
	public class ReportDocument : Component
	{
		public string FileName { get; set; } = "";
		public object DataSource { get; private set; }
		public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
		public DataDefinition DataDefinition { get; } = new DataDefinition();
		public ParameterFields ParameterFields { get { return DataDefinition.ParameterFields; } }
		public ExportOptions ExportOptions { get; } = new ExportOptions();

		public virtual string Name
		{
			get { return System.IO.Path.GetFileNameWithoutExtension(FileName); }
		}

		public void Load(string fileName)
		{
			FileName = fileName;
		}

		public void SetDataSource(object dataSource)
		{
			DataSource = dataSource;
		}

		public void SetParameterValue(string name, object value)
		{
			ParameterFields[name].CurrentValue = value;
		}

		public void Refresh()
		{
		}

		public void Close()
		{
		}
	}

	/// <summary>
	/// A report built into the program under its resource name.
	/// </summary>
	public class ReportClass : ReportDocument
	{
		public virtual string ResourceName { get; set; } = "";
		public virtual bool NewGenerator { get; set; }
		public virtual string FullResourceName { get; set; } = "";

		public override string Name
		{
			get { return System.IO.Path.GetFileNameWithoutExtension(ResourceName); }
		}
	}
}

namespace CrystalDecisions.ReportSource
{
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	/// <summary>
	/// A report that a cache may keep.
	/// </summary>
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}

	public class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
	}
}

namespace CrystalDecisions.Windows.Forms
{
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Shows a report: its name and parameters above the rows of its data source's tables.
	/// </summary>
	public class CrystalReportViewer : UserControl
	{
		readonly Label title = new Label();
		readonly DataGrid grid = new DataGrid();
		object reportSource;

		public CrystalReportViewer()
		{
			title.Dock = DockStyle.Top;
			title.Height = 40;
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			Controls.Add(grid);
			Controls.Add(title);
		}

		public bool DisplayGroupTree { get; set; }
		public bool DisplayToolbar { get; set; } = true;
		public bool ShowGroupTreeButton { get; set; }
		public bool ShowRefreshButton { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowExportButton { get; set; } = true;
		public bool ShowPrintButton { get; set; } = true;
		public bool ShowZoomButton { get; set; } = true;

		/// <summary>
		/// The report shown.
		/// </summary>
		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				ReportDocument report = value as ReportDocument;
				if (report == null)
				{
					title.Text = "";
					grid.DataSource = null;
					return;
				}
				List<string> parameters = new List<string>();
				foreach (CrystalDecisions.Shared.IParameterField field in report.ParameterFields)
				{
					parameters.Add(field.Name + " = " + field.CurrentValue);
				}
				title.Text = report.Name + Environment.NewLine + string.Join(", ", parameters);
				grid.DataSource = report.DataSource;
			}
		}

		public void RefreshReport()
		{
			ReportSource = reportSource;
		}
	}
}
