/*
 * Installs the process as a Windows service running as LocalSystem. The service is named from the
 * ServerName in Guides.crp, so the installed name matches the name Main gives the service and the
 * mutex. After installation, the service name is passed to
 * Native.Runner.Register_ChangeToInteractive.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Reflection;
using System.IO;
using SoftTech.Diagnostics;

namespace MasterOpc.Service
{
	/// <summary>
	/// Summary description for ProjectInstaller.
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
		private System.ServiceProcess.ServiceInstaller serviceInstaller1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProjectInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
            string GuidesConfigNameFile;
            var modulePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            GuidesConfigNameFile = Path.Combine(modulePath, "Guides.crp");        
            // Without a loadable config, the service is still installed, under the placeholder
            // name "NO NAME".
            if (! MasterOpcService.LoadXmlDocument(GuidesConfigNameFile))
            {
                Logger.EnableLogging();
                TraceHlp.Write("Guides.crp not MasterOpc config file! ");
                
                serviceInstaller1.DisplayName = "NO NAME";                
                serviceInstaller1.ServiceName = "NO NAME";   
                
                
                return;
            }

            
            serviceInstaller1.DisplayName = MasterOpcService.ServerName;            
            serviceInstaller1.ServiceName = MasterOpcService.ServerName;  
            
		

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
			// 
			// serviceProcessInstaller1
			// 
			this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			// 
			// serviceInstaller1
			// 
			this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_AfterInstall);
			// 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
																					  this.serviceProcessInstaller1,
																					  this.serviceInstaller1});

		}
		#endregion

		private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
		{
			// Runs after the service entry has been created, so the native call receives the name
			// set in the constructor, or "NO NAME".
			MasterOpc.Service.Native.Runner.Register_ChangeToInteractive(serviceInstaller1.ServiceName);
		}
	}
}
