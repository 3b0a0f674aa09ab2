namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.11
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_11 : DataBaseQueries
	{		
		/// <summary>
		/// Adds the action type 'Czynność wyjazdowa' with id 54 and number 51.
		/// </summary>
		public UpdateDataBaseVersion2_7_11() : base()
		{
			queries = new Queries();
			// A plain INSERT, so a second run fails on the existing id.
			queries.Add("INSERT INTO Rodzaj VALUES('54','51','Czynność wyjazdowa','1','0','0','0','0')");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_11().Queries;
		}
	}
}
