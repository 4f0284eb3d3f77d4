using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace rennero
{
	/// <summary>
	/// Classe lisant le fichier de configuration.
	/// </summary>
	public sealed class LicenceFileReader
	{
		#region Attributs d'instances
		private string language;
		private string filePath;

		private bool measureCpu;
		private bool measureSwap;
		private bool measureRam;
		private bool measureWebCache;
		private bool measureIeTemp;
		private bool measureWindowsTemp;
		private bool measureDynamicTemp;
		private bool checkDiskSpace;
		private bool traceProcesses;
		private bool measureNetwork;
		private bool captureSketches;
		private bool closeWindows;
		private bool analyseCorruptDisk;

		private string editor;
		private string application;
		private string beforeCommand;
		private string afterCommand;
		private string startCommand;
		private List<string> windowsToClose;
		private List<string> applicationsToDetect;
		private List<ConfigEntry> entries;
		private string configName;

		private int scanTime;
		private int waitTime;

		private long scanSize;
		private ulong swapSizeLimit;
		#endregion

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		public LicenceFileReader() : this(string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="path">Nom du fichier de configuration.</param>
		/// <param name="lang">Lang.</param>
		public LicenceFileReader(string path, string lang)
		{
			this.filePath = path;
			this.language = lang;

			this.entries = new List<ConfigEntry>();
			this.windowsToClose = new List<string>();
			this.applicationsToDetect = new List<string>();
		}


		#region methodes d'instance

		/// <summary>
		/// Lit le fichier donne avec la cle donnee.
		/// </summary>
		/// <param name="path">Nom du fichier de configuration.</param>
		/// <param name="lang">Lang.</param>
		/// <returns></returns>
		public bool Load(string path, string lang)
		{
			this.filePath = path;
			this.language = lang;
			return this.LoadFile();
		}

		/// <summary>
		/// Retourne le chemin du fichier de configuration.
		/// </summary>
		/// <returns></returns>
		public string GetContactInfo()
		{
			return this.configName;
		}

		/// <summary>
		/// Methode retournant vrai si la CPU doit etre mesuree.
		/// </summary>
		/// <returns></returns>
		public bool IsDemo()
		{
			return this.measureCpu;
		}

		/// <summary>
		/// Methode retournant vrai si les Swaps doivent etre mesures.
		/// </summary>
		/// <returns></returns>
		public bool IsBeta()
		{
			return this.measureSwap;
		}

		/// <summary>
		/// Methode retournant vrai si la memoire RAM doit etre mesuree.
		/// </summary>
		/// <returns></returns>
		public bool IsEducation()
		{
			return this.measureRam;
		}

		/// <summary>
		/// Methode retournant vrai si les caches Web doivent etre mesures.
		/// </summary>
		/// <returns></returns>
		public bool IsPersonal()
		{
			return this.measureWebCache;
		}

		/// <summary>
		/// Methode retournant vrai si les temporaires IE doivent etre mesurees.
		/// </summary>
		/// <returns></returns>
		public bool IsProfessional()
		{
			return this.measureIeTemp;
		}

		/// <summary>
		/// Methode retournant vrai si les temporaires Windows doivent etre mesurees.
		/// </summary>
		/// <returns></returns>
		public bool IsNetworkLicence()
		{
			return this.measureWindowsTemp;
		}

		/// <summary>
		/// Methode retournant vrai si les temporaires dynamiques doivent etre mesures.
		/// </summary>
		/// <returns></returns>
		public bool IsOffline()
		{
			return this.measureDynamicTemp;
		}

		/// <summary>
		/// Methode retournant vrai si l'espace disque doit etre verifie.
		/// </summary>
		/// <returns></returns>
		public bool IsExpired()
		{
			return this.checkDiskSpace;
		}

		/// <summary>
		/// Methode retournant vrai si la liste des processus doit etre verifiee.
		/// </summary>
		/// <returns></returns>
		public bool IsLocked()
		{
			return this.traceProcesses;
		}

		/// <summary>
		/// Methode retournant vrai si les perfs reseau doivent etre calculees.
		/// </summary>
		/// <returns></returns>
		public bool IsTrialExtended()
		{
			return this.measureNetwork;
		}

		/// <summary>
		/// Methode retournant vrai si les croquis doivent etre captures.
		/// </summary>
		/// <returns></returns>
		public bool IsSupportEnabled()
		{
			return this.captureSketches;
		}

		/// <summary>
		/// Methode retournant vrai si les fenetres doivent etre fermees.
		/// </summary>
		/// <returns></returns>
		public bool IsUnlimited()
		{
			return this.closeWindows;
		}

		/// <summary>
		/// Methode retournant l'intervalle de recherche des mesures.
		/// </summary>
		/// <returns></returns>
		public int GetSeatCount()
		{
			return this.scanTime;
		}

		/// <summary>
		/// Methode retournant la taille maximale des temporaires dynamiques.
		/// </summary>
		/// <returns></returns>
		public long GetTimeLimit()
		{
			return this.scanSize;
		}

		/// <summary>
		/// Methode retournant la porte d'attente du programme a verifier.
		/// </summary>
		/// <returns></returns>
		public int GetUserCount()
		{
			return this.waitTime;
		}

		/// <summary>
		/// Methode retournant la limite des swaps.
		/// </summary>
		/// <returns></returns>
		public ulong GetMemoryLimit()
		{
			return this.swapSizeLimit;
		}

		/// <summary>
		/// Methode retournant vrai si le disque pourri doit etre analyse.
		/// </summary>
		/// <returns></returns>
		public bool IsDebugBuild()
		{
			return this.analyseCorruptDisk;
		}

		/// <summary>
		/// Methode retournant le nom du fichier schema pour les croquis.
		/// </summary>
		/// <returns></returns>
		public string GetSerialNumber()
		{
			return this.editor;
		}

		/// <summary>
		/// Methode retournant le processus a verifier.
		/// </summary>
		/// <returns></returns>
		public string GetCustomerName()
		{
			return this.application;
		}

		/// <summary>
		/// Methode retournant la commande devant etre execute apres l'execution du programme a verifier.
		/// </summary>
		/// <returns></returns>
		public string GetCustomerCompany()
		{
			return this.beforeCommand;
		}

		/// <summary>
		/// Methode retournant la commande devant etre executee avant le demarrage des mesures.
		/// </summary>
		/// <returns></returns>
		public string GetSupportUrl()
		{
			return this.afterCommand;
		}

		/// <summary>
		/// Methode retournant la commande devant etre executee apres le demarrage des mesures.
		/// </summary>
		/// <returns></returns>
		public string GetSupportEmail()
		{
			return this.startCommand;
		}

		/// <summary>
		/// Methode retournant les fenetres a fermer.
		/// </summary>
		/// <returns></returns>
		public List<string> GetFeatures()
		{
			return this.windowsToClose;
		}

		/// <summary>
		/// Methode retournant les applications a detecter.
		/// </summary>
		/// <returns></returns>
		public List<string> GetModules()
		{
			return this.applicationsToDetect;
		}

		/// <summary>
		/// Methode retournant les tests personnalises a executer.
		/// </summary>
		/// <returns></returns>
		public List<ConfigEntry> GetEntries()
		{
			return this.entries;
		}

		/// <summary>
		/// Methode retournant le chemin d'acces du fichier de configuration.
		/// </summary>
		/// <returns></returns>
		public string GetFilePath()
		{
			return this.filePath;
		}

		/// <summary>
		/// Methode chargeant le fichier de configuration.
		/// </summary>
		/// <returns></returns>
		public bool LoadFile()
		{
			bool result = true;

			try
			{
				StreamReader reader = new StreamReader(this.filePath, Encoding.Default);
				String line = null;

				//Pour chaque ligne du fichier.
				while ((line = reader.ReadLine()) != null)
				{
					string upperLine = line.ToUpper();
					upperLine = upperLine.Trim();

					if (this.HasTag(upperLine, "*WINDOW_SIZE_CPU"))
					{
						//CPU.
						this.measureCpu = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_VM"))
					{
						//VM.
						this.measureSwap = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_RAM"))
					{
						//RAM.
						this.measureRam = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_HTML"))
					{
						//HTML.
						this.measureWebCache = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_TMPIE"))
					{
						//TMP IE.
						this.measureIeTemp = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_TMP"))
					{
						//TMP.
						this.measureWindowsTemp = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_TMPDYN"))
					{
						//Temporaires dynamiques.
						this.measureDynamicTemp = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_HDSPACE"))
					{
						//HDD.
						this.checkDiskSpace = true;
					}

					if (this.HasTag(upperLine, "*TRACE_PROCESS"))
					{
						//PROCESSUS.
						this.traceProcesses = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_NETPERF"))
					{
						//Perfs reseau.
						this.measureNetwork = true;
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_CROQUIS"))
					{
						//Croquis.
						this.captureSketches = true;
					}

					if (this.HasTag(upperLine, "*WINDOW_CLOSE"))
					{
						//Fermeture des fenetres.
						this.closeWindows = true;
					}

					if (this.HasTag(upperLine, "*EDITOR"))
					{
						//Editeur.
						this.editor = this.GetParameterValue(line);
					}

					if (this.HasTag(upperLine, "*WINDOW_SCAN_TIME"))
					{
						//Temps pour atteindre le raffraichissement.
						this.scanTime = System.Convert.ToInt32(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*WINDOWS_SCAN_SIZE"))
					{
						//Taille max des dossiers temporaires.
						this.scanSize = System.Convert.ToInt32(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*WINDOW_WAIT_TIME_APPLI"))
					{
						//Temps d'attente de fermeture de l'appli.
						this.waitTime = System.Convert.ToInt32(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*SWAP_SIZE_LIMIT"))
					{
						//Taille limite des fichiers de swap.
						this.swapSizeLimit = (ulong) System.Convert.ToInt32(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*WINDOWS_SIZE_HDDCORRUPT"))
					{
						//Analyse du disque corrompu.
						this.analyseCorruptDisk = true;
					}

					if (this.HasTag(upperLine, "*APPLI"))
					{
						//PROCESSUS.
						this.application = this.GetParameterValue(line);
					}

					if (this.HasTag(upperLine, "*BEFORE_CMD"))
					{
						//Commande a executer.
						this.beforeCommand = this.GetParameterValue(line);
					}

					if (this.HasTag(upperLine, "*AFTER_CMD"))
					{
						//Commande à executer durant la mesure.
						this.afterCommand = this.GetParameterValue(line);
					}

					if (this.HasTag(upperLine, "*START_CMD"))
					{
						//Commande à executer apres la mesure.
						this.startCommand = this.GetParameterValue(line);
					}

					if (this.HasTag(upperLine, "*WINDOW_TO_CLOSE"))
					{
						//Liste de fenetres à fermer.
						this.windowsToClose.Add(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*APPLI_TO_DETECT"))
					{
						//Liste de programmes à détecter.
						this.applicationsToDetect.Add(this.GetParameterValue(line));
					}

					if (this.HasTag(upperLine, "*TEST_FILE") && this.GetModules().Count > 0)
					{
						//Ajoute un test de presence de fichier.
						this.entries.Add(new ConfigEntry(EntryKind.File, this.GetParameterValue(line), this.GetModules()[this.GetModules().Count - 1]));
					}

					if (this.HasTag(upperLine, "*TEST_FOLDER") && this.GetModules().Count > 0)
					{
						//Ajoute un test de presence de dossier.
						this.entries.Add(new ConfigEntry(EntryKind.Folder, this.GetParameterValue(line), this.GetModules()[this.GetModules().Count - 1]));
					}

					if (this.HasTag(upperLine, "*TEST_REGKEY") && this.GetModules().Count > 0)
					{
						//Ajoute un test de presence de cle de registre.
						this.entries.Add(new ConfigEntry(EntryKind.RegistryKey, this.GetParameterValue(line), this.GetModules()[this.GetModules().Count - 1]));
					}

					if (this.HasTag(upperLine, "*TEST_REGVALUE") && this.GetModules().Count > 0)
					{
						//Ajoute un test de de valeur presente dans une cle de registre.
						this.entries.Add(new ConfigEntry(EntryKind.RegistryValue, this.GetParameterValue(line), this.GetModules()[this.GetModules().Count - 1]));
					}

					if (this.HasTag(upperLine, "*CONFIG"))
					{
						//Nom fichier config.
						this.configName = this.GetParameterValue(line);
					}
				}
				reader.Close();
			}
			catch (Exception)
			{
				//Tant pis.
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Methode recuperant la valeur d'un parametre.
		/// </summary>
		/// <param name="value">Parametre.</param>
		/// <returns></returns>
		private string GetParameterValue(string value)
		{
			int separatorIndex = value.IndexOf('=');
			return value.Substring(separatorIndex + 1);
		}

		/// <summary>
		/// Test de valeur de tag.
		/// </summary>
		/// <param name="value">Valeur a tester.</param>
		/// <param name="tag">Tag.</param>
		/// <returns></returns>
		private bool HasTag(string value, string tag)
		{
			bool matches = false;

			if (value.StartsWith(tag))
			{
				if (value.Length == tag.Length)
				{
					return true;
				}

				string lang = string.Empty;
				if (value[tag.Length] == '[' && value.Length > (tag.Length + 6))
				{
					//Ok.
					lang = value.Substring(tag.Length + 1, 5);
				}

				if (string.IsNullOrEmpty(lang))
				{
					//OK.
					matches = true;
				}
				else if (!string.IsNullOrEmpty(lang) && (lang.ToLower() == this.language.ToLower()))
				{
					//Ok.
					matches = true;
				}
			}

			return matches;
		}

		#endregion
	}
}
