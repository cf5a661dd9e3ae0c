/*
 * Hosts one CYNENIAService instance; ServiceBase.Run hands it to the service control manager and
 * blocks until it stops.
 */
using System.ServiceProcess;

namespace CYNENIA.Service
{
	internal static class Program
	{
		/// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        private static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new CYNENIAService() 
			};
            ServiceBase.Run(ServicesToRun);
		}
	}
}
