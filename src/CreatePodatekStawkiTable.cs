/*
 * Creates the podatek_stawki tax-rate table through Create and fills its standard rows through
 * InsertDefault. The two lists are separate, so the table must exist before the inserts run.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Tabela stawek podatku
	/// </summary>
	public sealed class CreatePodatekStawkiTable : DataBaseQueries
	{
		public CreatePodatekStawkiTable() : base()
		{
			// id_stawki is generated, stawka defaults to 0.0, and aktywna defaults to 'Y'.
			queries = new Queries(
			  "CREATE TABLE podatek_stawki ("
			+ "id_stawki INT NOT NULL AUTO_INCREMENT, "
			+ "stawka DOUBLE  NULL DEFAULT 0.0, "
			+ "nazwa_skr VARCHAR(20)  NULL  , "
			+ "nazwa VARCHAR(255)  NULL  , "
			+ "aktywna CHAR  NULL DEFAULT 'Y', "
			+ "PRIMARY KEY(id_stawki));");
		}

		public static Queries Create()
		{
			return new CreatePodatekStawkiTable().Queries;
		}

		/// <summary>
		/// Returns a new list of seven inserts with fixed ids 1 to 7, and INSERT IGNORE skips any
		/// id already present, so a second run adds nothing. The first four rows all carry rate 0
		/// and differ only by code and name. Id 6 holds the 22 rate that UpdateDataBaseVersion2_8_0
		/// assigns to existing rows.
		/// </summary>
		public static Queries InsertDefault()
		{
			Queries tmp_queries = new Queries();

			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(1, 0, 'nu', 'nie ustalona', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(2, 0, 'nd', 'nie dotyczy', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(3, 0, 'zw', 'zwolniony', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(4, 0, '0', '0 %', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(5, 7, '7', '7 %', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(6, 22, '22', '22 %', 'Y')");
			tmp_queries.Add("INSERT IGNORE INTO podatek_stawki VALUES(7, 23, '23', '23 %', 'Y')");

			return tmp_queries;
		}
	}
}
