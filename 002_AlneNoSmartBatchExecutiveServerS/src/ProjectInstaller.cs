using System.ServiceProcess;

namespace AlneNo.SmartBatch.ExecutiveServerService
{
	using System.ComponentModel;
	using System.Configuration.Install;

	/// <summary>
	/// Summary description for ProjectInstaller.
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		private System.ServiceProcess.ServiceProcessInstaller ESProcessInstaller;
		private System.ServiceProcess.ServiceInstaller ESInstaller;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;

		/// <summary>
		/// RunInstaller(true) on this class lets installutil find it and run the installers added
		/// in InitializeComponent.
		/// </summary>
		public ProjectInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ESProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
 			this.ESInstaller = new System.ServiceProcess.ServiceInstaller();

			this.ESProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.ESProcessInstaller.Password = null;
			this.ESProcessInstaller.Username = null;
			this.ESProcessInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ESProcessInstaller_AfterInstall);
 
			// 
			// ServiceInstaller
			// 
			this.ESInstaller.DisplayName = "SmartBatch Executive Server";
 			this.ESInstaller.ServiceName = "SbExecutiveSvr";
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {this.ESProcessInstaller,
																					   this.ESInstaller});
			this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ProjectInstaller_AfterInstall);
		}
		#endregion

        /// <summary>
        /// The process installer sets the LocalSystem account, so Username and Password stay null.
        /// The service installer's ServiceName is the name registered with the service control
        /// manager.
        /// </summary>
        private void ProjectInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
       
        }

        private void ESProcessInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            
        }
     
	}
}
