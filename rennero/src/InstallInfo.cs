namespace rennero
{
	/// <summary>
	/// Version trouvee par InstallationDetector : majeure, mineure, build.
	/// </summary>
	public sealed class InstallInfo
	{
		public int Major;
		public int Minor;
		public int Build;
	}
}
