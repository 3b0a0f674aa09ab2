namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Tworzy nową tabele w bazie z możliowścią przechowywania wszelkich dokumentów w jednym miejscu
	/// </summary>
	public sealed class CreateBazaWspolnychDokumentowTable : DataBaseQueries
	{
		/// <summary>
		/// Builds the shared document store.
		/// </summary>
		public CreateBazaWspolnychDokumentowTable() : base()
		{
			// LONGBLOB takes files up to 4 GB; the file name is limited to 100 characters.
			this.queries = new Queries(
				"CREATE TABLE baza_wspolnych_dokumentow (" +
				"id_dokumentu BIGINT NOT NULL AUTO_INCREMENT, " +
				"nazwa_pliku VARCHAR(100) NOT NULL DEFAULT '', " +
				"plik LONGBLOB NOT NULL, " +
				"autor VARCHAR(100) DEFAULT NULL, " +
				"komentarz TEXT, " +
				"UNIQUE KEY (id_dokumentu));");

		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateBazaWspolnychDokumentowTable().Queries;
		}

	}
}
