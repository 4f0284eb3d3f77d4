namespace rennero
{
	/// <summary>
	/// Classe contenant le resultat d'une execution de commande DOS.
	/// </summary>
	public sealed class CommandResult
	{
		//Equivalent code DOS.
		private string dosCode;

		//Resultats standard.
		private string standardOutput;

		//Resultat d'erreur.
		private string errorOutput;

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="code">Code retour.</param>
		/// <param name="output">Stdout.</param>
		/// <param name="error">Stderr.</param>
		public CommandResult(string code, string output, string error)
		{
			this.dosCode = code;
			this.standardOutput = output;
			this.errorOutput = error;
		}

		/// <summary>
		/// Methode retournant le code DOS.
		/// </summary>
		/// <returns></returns>
		public string GetExitCode()
		{
			return this.dosCode;
		}

        public void SetExitCode(string value)
        {
            this.dosCode = value;
        }

        /// <summary>
		/// Methode retournant les resultats conformes.
		/// </summary>
		/// <returns></returns>
		public string GetOutput()
		{
			return this.standardOutput;
		}

        public void SetOutput(string value)
        {
            this.standardOutput = value;
        }

        /// <summary>
		/// Methode retournant les resultats en erreurs.
		/// </summary>
		/// <returns></returns>
		public string GetError()
		{
			return this.errorOutput;
		}

        public void SetError(string value)
        {
            this.errorOutput = value;
        }
	}
}
