namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Tabela rodzajów klienta, do których odnosi się kolumna rodzaj klientów
	/// </summary>
	public sealed class CreateRodzajKlientaTable : DataBaseQueries
	{
		/// <summary>
		/// Builds rodzaj_klienta; its ids are given, so 0 can be stored too.
		/// </summary>
		public CreateRodzajKlientaTable() : base()
		{
			this.queries = new Queries(
				"CREATE TABLE rodzaj_klienta (" +
				"id_rodzaju INT(4) NOT NULL, " +
				"nazwa VARCHAR(100), " +
				"PRIMARY KEY(id_rodzaju))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateRodzajKlientaTable().Queries;
		}

		/// <summary>
		/// Default kinds: 0, the default of a new client, and 1, what 2.7.0 gives existing clients.
		/// </summary>
		public static Queries InsertDefault()
		{
			Queries tmp_queries = new Queries();

			// INSERT IGNORE skips ids that already exist, so running this again adds no
			// duplicates.
			tmp_queries.Add("INSERT IGNORE INTO rodzaj_klienta VALUES(0, 'nie ustalony')");
			tmp_queries.Add("INSERT IGNORE INTO rodzaj_klienta VALUES(1, 'klient')");

			return tmp_queries;
		}
	}
}
