namespace rennero
{
	/// <summary>
	/// Version trouvee par InstallationDetector : majeure, mineure, build.
	/// </summary>
	public sealed class InstallInfo
	{
		public int im;
		public int il;
		public int io;
	}
}
