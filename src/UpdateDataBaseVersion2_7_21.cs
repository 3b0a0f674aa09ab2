namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.21
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_21 : DataBaseQueries
	{		
		/// <summary>
		/// Adds a usd column to kurs_euro.
		/// </summary>
		public UpdateDataBaseVersion2_7_21() : base()
		{
			queries = new Queries();

			// The column is nullable, so existing rows have NULL for usd.
			queries.Add("ALTER IGNORE TABLE kurs_euro ADD COLUMN usd DOUBLE AFTER wartosc;");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_21().Queries;
		}
	}
}
