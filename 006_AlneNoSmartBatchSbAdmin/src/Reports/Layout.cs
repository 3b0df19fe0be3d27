/*
 * Binds a Crystal Reports definition embedded in the assembly to a typed class, and provides a
 * cache-aware factory for it. Layout names its embedded resource through fixed properties whose
 * setters ignore assignments. It also gives typed access to the report's five sections and its
 * first parameter field by position. CachedLayout lets the Crystal caching layer build new Layout
 * instances on demand, passing along its own component site, and it reports fixed caching
 * settings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Drawing.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ToolboxBitmapAttribute = System.Drawing.ToolboxBitmapAttribute;
using CrystalDecisions.ReportSource;

namespace AlneNo.SmartBatch.SbAdmin.Reports
{
    /// <summary>
    /// Typed report document; the engine loads its definition from the resource named below, so the
    /// file must stay embedded under that exact name.
    /// </summary>
    public class Layout : ReportClass
    {
        public Layout()
        {
        }
        
        /// <summary>
        /// Short resource name; the setter discards any value, so the name cannot be changed at run
        /// time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Layout.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest name, which must match the name the .rpt file is embedded
        /// under.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "AlneNo.SmartBatch.SbAdmin.Reports.Layout.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections are reached by index, so Section1 through Section5 map to Sections[0] through
        /// [4]. If the report file gains, loses or reorders sections, these properties return
        /// different sections or fail on an index past the end.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
                
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
                
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Reads the first parameter field by position, so it returns the user id parameter only
        /// while that parameter stays first in the report definition.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ReportUserId
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }

    /// <summary>
    /// Factory component that the Crystal caching layer uses through ICachedReport to create Layout
    /// documents.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedLayout : Component, ICachedReport
    {
        public CachedLayout()
        {
        }
 
        /// <summary>
        /// All caching settings are fixed and their setters ignore assignments, so reports are
        /// always cacheable, never share database logon info, and use the library's default
        /// timeout.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {}
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {}
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {}
        }
        /// <summary>
        /// Builds a fresh Layout on each call; copying Site keeps the new document in the same
        /// container context as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Layout rpt = new Layout();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null, so no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
