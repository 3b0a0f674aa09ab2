/*
 * Supplies the statement that creates the Szablon table, which is read through Create.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement table for szablon
	/// </summary>
	public sealed class CreateSzablonTable : DataBaseQueries
	{
		public CreateSzablonTable() : base()
		{
			// id_szablonu is generated and is the primary key. numery_par and nazwa are required
			// but default to an empty string, and TYPE=MYISAM selects the MyISAM storage engine.
			this.queries = new Queries(
				"CREATE TABLE Szablon (" +
				"id_szablonu int(11) NOT NULL AUTO_INCREMENT, " +
				"numery_par varchar(100) NOT NULL DEFAULT '', " +
				"nazwa varchar(100) NOT NULL DEFAULT '', " +
                "PRIMARY KEY (id_szablonu)" +
				") TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateSzablonTable().Queries;
		}
	}
}
