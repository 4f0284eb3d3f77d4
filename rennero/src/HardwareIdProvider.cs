using System.Management;

namespace rennero
{
	/// <summary>
	/// Classe recuperant des informations systemes.
	/// </summary>
	public static class HardwareIdProvider
	{
		/// <summary>
		/// Attribut statique contenant la valeur d'attente d'activite du systeme.
		/// </summary>
		private static uint? cachedValue = null;

		/// <summary>
		/// Delai d'attente d'activite systeme.
		/// </summary>
		/// <returns></returns>
		public static uint GetProcessorId()
		{
			if (!HardwareIdProvider.cachedValue.HasValue)
			{
				return (HardwareIdProvider.cachedValue = new uint?(HardwareIdProvider.QueryValue())).Value;
			}

			return HardwareIdProvider.cachedValue.Value;
		}

		/// <summary>
		/// Objet WMI recuperant l'attente d'activite systeme.
		/// </summary>
		/// <returns></returns>
		private static uint QueryValue()
		{
			ManagementObject managementObject = new ManagementObject("Win32_OperatingSystem=@");
			try
			{
				uint value = (uint)managementObject["LastBootUpTime"];
				return value;
			}
			finally
			{
				managementObject.Dispose();
			}
		}
	}
}
