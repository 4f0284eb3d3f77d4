namespace rennero
{
	/// <summary>
	/// Type de test d'une entree du fichier de configuration.
	/// </summary>
	public enum EntryKind
	{
		File,
		Folder,
		RegistryKey,
		RegistryValue
	}

	/// <summary>
	/// Entree *TEST_ du fichier de configuration : un chemin a tester pour un module.
	/// </summary>
	public sealed class ConfigEntry
	{
		private EntryKind kind;
		private string value;
		private string module;

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="kind">Type de test.</param>
		/// <param name="value">Chemin a tester.</param>
		/// <param name="module">Module (dernier *APPLI_TO_DETECT lu).</param>
		public ConfigEntry(EntryKind kind, string value, string module)
		{
			this.kind = kind;
			this.value = value;
			this.module = module;
		}

		public EntryKind GetKind()
		{
			return this.kind;
		}

		public string GetPath()
		{
			return this.value;
		}

		public string GetName()
		{
			return this.module;
		}
	}
}
