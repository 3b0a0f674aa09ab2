namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Utworzenie tabeli xtb_klient
	/// </summary>
	public sealed class CreateXTBKlientTable : DataBaseQueries
	{
		/// <summary>
		/// Builds xtb_klient; the caller gives id_xtb_klienta from the counter ostatnie_id.id_xtb_klienta.
		/// </summary>
		public CreateXTBKlientTable() : base()
		{
			this.queries = new Queries(
				"CREATE TABLE xtb_klient (" +
				"id_xtb_klienta BIGINT NOT NULL, " +
				"id_klienta BIGINT NOT NULL, " +
				"UNIQUE(id_xtb_klienta))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateXTBKlientTable().Queries;
		}
	}
}
