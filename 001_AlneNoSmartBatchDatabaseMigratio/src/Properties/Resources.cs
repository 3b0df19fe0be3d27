/*
 * Reads the REFRESH and CopyHS bitmaps by name from the embedded resource set of this assembly
 * through one shared ResourceManager, calling GetObject again on each property get.
 */
using System.Drawing;
using System.Resources;

namespace AlneNo.SmartBatch.DatabaseMigration.Properties
{
	/// <summary>
	/// The images of Resources.resx.
	/// </summary>
	internal class Resources
	{
		static readonly ResourceManager resourceManager = new ResourceManager("AlneNo.SmartBatch.DatabaseMigration.Properties.Resources", typeof(Resources).Assembly);

		internal static Bitmap REFRESH
		{
			get { return (Bitmap)resourceManager.GetObject("REFRESH"); }
		}

		internal static Bitmap CopyHS
		{
			get { return (Bitmap)resourceManager.GetObject("CopyHS"); }
		}
	}
}
