/*
 * Binds the embedded Crystal report JobReport.rpt to typed accessors, and provides a component
 * that creates and caches instances of it. JobReport exposes the report's sections and parameter
 * fields by position. CachedJobReport builds a new JobReport for each request: caching is enabled,
 * database logon is not shared and the default timeout applies. Returning a null key from
 * GetCustomizedCacheKey leaves the cache key to the engine.
 */
namespace AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Windows.Forms;

    public class JobReport : CrystalDecisions.CrystalReports.Engine.ReportClass {

        public JobReport() {
        }

        /// <summary>
        /// The setter ignores assignments, so the resource name stays fixed.
        /// </summary>
        public override string ResourceName {
            get {
                return "JobReport.rpt";
            }
            set {
                // do nothing
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// This name must match the embedded resource exactly, including its namespace prefix, or
        /// the report cannot be loaded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "AlneNo.SmartBatch.SbAdmin.Reports.LorbeVex.JobReport.rpt";
            }
            set {
                // do nothing
            }
        }

         /// <summary>
         /// Section1 through Section5 return Sections[0] through Sections[4], so their meaning
         /// depends on the section order in the report file.
         /// </summary>
         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [System.ComponentModel.Browsable(false)]
         public CrystalDecisions.CrystalReports.Engine.Section Section1 {
             get {
                 return this.ReportDefinition.Sections[0];
             }
         }

         [System.ComponentModel.Browsable(false)]
         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         public CrystalDecisions.CrystalReports.Engine.Section Section2 {
             get {
                 return this.ReportDefinition.Sections[1];
             }
         }

         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [System.ComponentModel.Browsable(false)]
         public CrystalDecisions.CrystalReports.Engine.Section Section3 {
             get {
                 return this.ReportDefinition.Sections[2];
             }
         }

         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [System.ComponentModel.Browsable(false)]
         public CrystalDecisions.CrystalReports.Engine.Section Section4 {
             get {
                 return this.ReportDefinition.Sections[3];
             }
         }

         [System.ComponentModel.Browsable(false)]
         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         public CrystalDecisions.CrystalReports.Engine.Section Section5 {
             get {
                 return this.ReportDefinition.Sections[4];
             }
         }

         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [System.ComponentModel.Browsable(false)]
         public CrystalDecisions.Shared.IParameterField Parameter_ReportUserId {
             get {
                 return this.DataDefinition.ParameterFields[0];
             }
         }

         [System.ComponentModel.Browsable(false)]
         [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         public CrystalDecisions.Shared.IParameterField Parameter_AppName {
             get {
                 return this.DataDefinition.ParameterFields[1];
             }
         }
    }

    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedJobReport : System.ComponentModel.Component, ICachedReport {
        public CachedJobReport() {
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Passes on this component's Site, so the new report shares its container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            JobReport rpt = new JobReport();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // The default key is generated based on LogOnInfo and parameter field values
            // You can change it by returning your own string key
            return key;
        }
    }
}
