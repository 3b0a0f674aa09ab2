namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.10
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_10 : DataBaseQueries
	{		
		/// <summary>
		/// Adds a nullable gotowka column to faktura.
		/// </summary>
		public UpdateDataBaseVersion2_7_10() : base()
		{
			queries = new Queries();

			// Existing invoices get NULL, so reads must handle a missing value.
			queries.Add("ALTER IGNORE TABLE faktura ADD gotowka DOUBLE  NULL AFTER id_korygowanej");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_10().Queries;
		}
	}
}
