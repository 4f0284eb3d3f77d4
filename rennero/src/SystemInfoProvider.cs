using System.Management;

namespace rennero
{
	/// <summary>
	/// Classe recuperant des informations systemes.
	/// </summary>
	public static class SystemInfoProvider
	{
		/// <summary>
		/// Attribut statique contenant l'heure du dernier demarrage du systeme, lue une fois.
		/// </summary>
		private static uint? lastBootUpTime = null;

		/// <summary>
		/// Heure du dernier demarrage du systeme.
		/// </summary>
		/// <returns></returns>
		public static uint GetLastBootUpTime()
		{
			if (!SystemInfoProvider.lastBootUpTime.HasValue)
			{
				return (SystemInfoProvider.lastBootUpTime = SystemInfoProvider.QueryLastBootUpTime()).Value;
			}

			return SystemInfoProvider.lastBootUpTime.Value;
		}

		/// <summary>
		/// Objet WMI recuperant l'heure du dernier demarrage du systeme.
		/// </summary>
		/// <returns></returns>
		private static uint QueryLastBootUpTime()
		{
			ManagementObject managementObject = new ManagementObject("Win32_OperatingSystem=@");
			try
			{
				return (uint)managementObject["LastBootUpTime"];
			}
			finally
			{
				managementObject.Dispose();
			}
		}
	}
}
