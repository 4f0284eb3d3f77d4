/*
 * Estimates the installed Internet Explorer version from values under HKEY_LOCAL_MACHINE.
 * DetectInstallation runs nine probes in a fixed order and keeps the last non-null result, so
 * later probes override earlier ones. If every probe fails, an empty InstallInfo is returned. The
 * svcVersion probe parses an exact version string. The Version Vector probes assign a fixed major
 * and minor number and take only the build number from the registry.
 */
using Microsoft.Win32;
using System;

namespace rennero
{
	/// <summary>
	/// Classe d'infos d'IE.
	/// </summary>
	public sealed class InstallationDetector
	{
		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		public InstallationDetector()
		{
		}

		/// <summary>
		/// Methode recuperant les caracteristiques IE de la machine.
		/// </summary>
		/// <returns></returns>
		public InstallInfo DetectInstallation()
		{
			// This empty result is returned unchanged when no probe finds anything.
			InstallInfo result = new InstallInfo();
			InstallInfo detected;

			//Pour 32bits.
			detected = this.DetectFromServiceVersion("SOFTWARE\\Microsoft\\Internet Explorer");
			if (detected != null)
			{
				result = detected;
			}

			//Pour 64bits.
			detected = this.DetectFromServiceVersion("SOFTWARE\\Wow6432Node\\Microsoft\\Internet Explorer");
			if (detected != null)
			{
				result = detected;
			}

			//Pour toutes versions d'OS.
			detected = this.DetectFromServiceVersion("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 2 et 3.
			detected = this.DetectFromVersionVector(1, 1, "Software\\Microsoft\\Plus!\\Microsoft internet");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 4.
			detected = this.DetectFromVersionVector(2, 0, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 5.0.
			detected = this.DetectFromVersionVector(3, 0, "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\5.0\\User Agent");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 5.5 et 6.0.
			detected = this.DetectFromVersionVector(3, 5, "Software\\Microsoft\\Internet Explorer");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 7.
			detected = this.DetectFromVersionVector(4, 0, "SOFTWARE\\Microsoft\\Internet Explorer\\Main");
			if (detected != null)
			{
				result = detected;
			}

			//Pour IE 8+.
			detected = this.DetectFromVersionVector(4, 0, "SOFTWARE\\Microsoft\\Internet Explorer");
			if (detected != null)
			{
				result = detected;
			}

			return result;
		}

		/// <summary>
		/// Version d'IE.
		/// </summary>
		/// <param name="value">Chemin d'acces.</param>
		/// <returns></returns>
		private InstallInfo DetectFromVersion(string value)
		{
			// Any non-empty Version value gives 1.0. A missing key or an empty value gives null.
			InstallInfo result = new InstallInfo();
			RegistryKey key = Registry.LocalMachine.OpenSubKey(value);
			if (key != null)
			{
				string version = (string)key.GetValue("Version");
				if (version != null && version != string.Empty)
				{
					result.Major = 1;
					result.Minor = 0;

					return result;
				}
				return null;
			}
			return null;
		}

		/// <summary>
		/// Numero exact d'IE.
		/// </summary>
		/// <param name="value">Chemin d'acces.</param>
		/// <returns></returns>
		private InstallInfo DetectFromServiceVersion(string value)
		{
			InstallInfo result = new InstallInfo();
			RegistryKey key = Registry.LocalMachine.OpenSubKey(value);
			if (key != null)
			{
				// The key is closed before parsing, so it is released on both the success path and
				// the empty path.
				string version = (string)key.GetValue("svcVersion");
				key.Close();
				if (version != null && version != string.Empty)
				{
					// Version needs at least major.minor, so a single number such as "11" throws,
					// and the exception leaves DetectInstallation. "11.0" parses with Build set to
					// -1.
					Version parsed = new Version(version);
					result.Major = parsed.Major;
					result.Minor = parsed.Minor;
					result.Build = parsed.Build;

					return result;
				}

				return null;
			}
			return null;
		}

		/// <summary>
		/// Version d'IE.
		/// </summary>
		/// <param name="major"></param>
		/// <param name="minor"></param>
		/// <param name="value">Chemin d'acces.</param>
		/// <returns></returns>
		private InstallInfo DetectFromVersionVector(int major, int minor, string value)
		{
			InstallInfo result = new InstallInfo();
			int version = 0;
			RegistryKey key = Registry.LocalMachine.OpenSubKey(value);
			if (key != null)
			{
				try
				{
					// Unboxing throws if the value is missing or is not a DWORD. The exception is
					// caught and version stays 0, which sends the code to the User Agent fallback.
					version = (int)key.GetValue("Version Vector");
				}
				catch (Exception)
				{
					//Rien a faire.
				}

				int build = 0;
				try
				{
					// Convert.ToInt32 gives 0 for a missing value and parses numeric strings. A
					// failure also leaves build at 0.
					build = System.Convert.ToInt32(key.GetValue("Build"));
				}
				catch (Exception)
				{
				}
				key.Close();

				if (version != 0)
				{
					result.Major = major;
					result.Minor = minor;
					result.Build = build;

					return result;
				}

				// Fallback probe: the User Agent subkey must hold a non-zero integer "Post
				// Platform"; otherwise the result is null. The finally block closes the key even
				// when the catch returns.
				value += "\\User Agent";
				key = Registry.LocalMachine.OpenSubKey(value);
				if (key != null)
				{
					try
					{
						version = (int)key.GetValue("Post Platform");
					}
					catch (Exception)
					{
						return null;
					}
					finally
					{
						key.Close();
					}

					if (version != 0)
					{
						result.Major = major;
						result.Minor = minor;
						result.Build = build;

						return result;
					}
					return null;
				}
				return null;
			}
			return null;
		}
	}
}
