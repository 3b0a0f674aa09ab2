namespace AKT3.Classes.Configuration
{
	/// <summary>
	/// Settings that the program using the library sets.
	/// </summary>
	public static class RepertoriumConfiguration
	{
		/// <summary>
		/// The database's name.
		/// </summary>
		public static string Baza { get; set; }
	}
}
