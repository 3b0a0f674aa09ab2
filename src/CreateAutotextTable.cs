/*
 * Supplies the single MySQL statement that creates the autotext table, which is read through
 * Create.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement for Autotext
	/// Default: oplataRodzaj
	/// </summary>
	public sealed class CreateAutotextTable : DataBaseQueries
	{
		public CreateAutotextTable() : base()
		{
			// id_text is filled by AUTO_INCREMENT and is the primary key. oplataRodzaj is a text
			// column that defaults to the string '0', and name defaults to an empty string.
			this.queries = new Queries(
				"CREATE TABLE autotext (" +
				"id_text int(11) NOT NULL AUTO_INCREMENT, " +
				"text blob NOT NULL, " +
				"oplataRodzaj VARCHAR(100) DEFAULT '0', " +
				"name varchar(100) NOT NULL DEFAULT '', " +
				"PRIMARY KEY (id_text)" +
				") TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateAutotextTable().Queries;
		}
	}
}
