/*
 * Supplies the single MySQL statement that creates the autotext_klient table, which Create returns
 * from a fresh instance.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement for Autotext_Klient
	/// </summary>
	public sealed class CreateAutotextKlientTable : DataBaseQueries
	{
		public CreateAutotextKlientTable() : base()
		{
			// No key or index is declared, so several rows may share one id_klienta, and a row
			// inserted without it gets 0.
			this.queries = new Queries(
				"CREATE TABLE autotext_klient (" +
				"id_klienta int(11) NOT NULL DEFAULT '0', " +
				"text blob NOT NULL" +
				") TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateAutotextKlientTable().Queries;
		}
	}
}
