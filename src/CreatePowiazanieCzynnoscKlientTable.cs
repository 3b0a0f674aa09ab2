namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement table for Powiazanie_czynnosc_klient
	/// ALL id_* are NOT NULL
	/// </summary>
	public sealed class CreatePowiazanieCzynnoscKlientTable : DataBaseQueries
	{
		/// <summary>
		/// Builds the link table between actions (czynnosc) and clients.
		/// </summary>
		public CreatePowiazanieCzynnoscKlientTable() : base()
		{
			// The index on id_czynnosci speeds up finding clients by action; the pair of ids is
			// not unique, so the same link can be stored twice.
			this.queries = new Queries(
				"CREATE TABLE Powiazanie_czynnosc_klient (" +
				"id_powiazania BIGINT NOT NULL AUTO_INCREMENT, " +
				"id_czynnosci BIGINT NOT NULL, " +
				"id_klienta BIGINT NOT NULL, " +
				"UNIQUE(id_powiazania), " +
				"INDEX(id_czynnosci))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreatePowiazanieCzynnoscKlientTable().Queries;
		}
	}
}
