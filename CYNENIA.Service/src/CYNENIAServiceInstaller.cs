/*
 * Registers the service to install with automatic start under the LocalSystem account, and starts
 * it once the whole install has committed. Install also rewrites the installed config file so the
 * first connection string points at the database file inside the install directory. Both
 * ConfigFilename and that rewrite depend on the INSTALLDIR context parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Xml;

namespace CYNENIA.Service
{
	[RunInstaller(true)]
    public class CYNENIAServiceInstaller : Installer
    {
        /// <summary>
        /// Bare database file name that Install looks for inside the connection string text.
        /// </summary>
        private const string _DatabaseName = "TerminalServicesLog.sdf";

        private IContainer components;

		public CYNENIAServiceInstaller()
		{
		    InitializeComponent();

            ServiceInstaller serviceInstaller = new ServiceInstaller 
            {
                DisplayName = "CYNENIA Service", 
                ServiceName = "CYNENIAService", 
                StartType = ServiceStartMode.Automatic 
            };
            Installers.Add(serviceInstaller);

            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller()
            {
                Account = ServiceAccount.LocalSystem,
                Username = null,
                Password = null
            };
            this.Installers.Add(processInstaller);
        }

        protected string ConfigFilename
        {
            get
            {
                // For an assembly named X this yields X.exe.config, the config file that X.exe
                // reads.
                string fname = Assembly.GetExecutingAssembly().GetName().Name +
                    ".exe.config";
                return Path.Combine(TargetDirectoryPath, fname);
            }
        }
        protected string TargetDirectoryPath
        {
            // Null when the installer runs without INSTALLDIR, and then Path.Combine in
            // ConfigFilename throws.
            get{ return this.Context.Parameters["INSTALLDIR"]; }
        }

        public override void Install(System.Collections.IDictionary savedState)
        {
            base.Install(savedState);
 
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(this.ConfigFilename);
            XmlElement root = xdoc.DocumentElement;
            XmlNode objNode;
            // Only the first add element under connectionStrings is edited.
            objNode = root.SelectSingleNode("connectionStrings/add");
            XmlNode objAttribute;
            objAttribute = (objNode.Attributes.GetNamedItem("connectionString"));
            // Every occurrence is replaced, so with INSTALLDIR dir, Data
            // Source=TerminalServicesLog.sdf becomes Data Source=dir\TerminalServicesLog.sdf.
            objAttribute.Value = objAttribute.Value.Replace(_DatabaseName, Path.Combine(TargetDirectoryPath, _DatabaseName));
            xdoc.Save(this.ConfigFilename);
        }

        /// <summary>
        /// Runs after commit, so the service is already registered when Start is called.
        /// </summary>
        private void CYNENIAServiceInstaller_Committed(object sender, InstallEventArgs e)
        {
            using (ServiceController sc = new ServiceController("CYNENIAService"))
            {
                sc.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Committed += new InstallEventHandler(CYNENIAServiceInstaller_Committed);
        }
    }
}
