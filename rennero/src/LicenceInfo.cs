using System;
using System.Globalization;

namespace rennero
{
	/// <summary>
	/// Type de licence affiche par la fenetre "a propos".
	/// </summary>
	public enum LicenceType
	{
		Personal,
		Professional,
		Education,
		Demo,
		Beta
	}

	/// <summary>
	/// Limite de la licence : aucune, ou une date.
	/// </summary>
	public enum en
	{
		None,
		Date
	}

	/// <summary>
	/// Informations d'une licence lue, telles que la fenetre "a propos" les affiche.
	/// </summary>
	public sealed class LicenceInfo
	{
		private string name;
		private string company;
		private string number;
		private LicenceType type;
		private en limit;
		private DateTime expiry;

		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="reader">Licence lue.</param>
		public LicenceInfo(LicenceFileReader reader)
		{
			this.name = reader.GetCustomerName();
			this.company = reader.GetCustomerCompany();
			this.number = reader.GetSerialNumber();

			if (reader.IsDemo()) this.type = LicenceType.Demo;
			else if (reader.IsBeta()) this.type = LicenceType.Beta;
			else if (reader.IsEducation()) this.type = LicenceType.Education;
			else if (reader.IsProfessional()) this.type = LicenceType.Professional;
			else this.type = LicenceType.Personal;

			this.limit = DateTime.TryParseExact(reader.GetTimeLimit().ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out this.expiry) ? en.Date : en.None;
		}

		/// <summary>Nom du client.</summary>
		public string GetName() { return this.name; }

		/// <summary>Societe du client.</summary>
		public string GetCompany() { return this.company; }

		/// <summary>Numero de la licence.</summary>
		public string GetNumber() { return this.number; }

		/// <summary>Type de la licence.</summary>
		public LicenceType GetLicenceType() { return this.type; }

		/// <summary>Limite de la licence.</summary>
		public en wx() { return this.limit; }

		/// <summary>Date d'expiration, quand la limite est une date.</summary>
		public DateTime wy() { return this.expiry; }
	}
}
