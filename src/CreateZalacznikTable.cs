namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Utworzenie tabeli zalacznik: pliki dołączone do czynności
	/// </summary>
	public sealed class CreateZalacznikTable : DataBaseQueries
	{
		/// <summary>
		/// Builds zalacznik; the caller gives id_zalacznika from the counter ostatnie_id.id_zalacznika.
		/// </summary>
		public CreateZalacznikTable() : base()
		{
			// The file is kept as in baza_wspolnych_dokumentow.
			this.queries = new Queries(
				"CREATE TABLE zalacznik (" +
				"id_zalacznika BIGINT NOT NULL, " +
				"id_czynnosci BIGINT NOT NULL, " +
				"nazwa_pliku VARCHAR(100) NOT NULL DEFAULT '', " +
				"plik LONGBLOB NOT NULL, " +
				"UNIQUE(id_zalacznika))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateZalacznikTable().Queries;
		}
	}
}
