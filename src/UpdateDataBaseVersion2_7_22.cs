/*
 * Adds two czynnosc columns for version 2.7.22.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.22
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_22 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_7_22() : base()
		{
			queries = new Queries();

			// Existing rows get 0 in both columns. id_ref_czy is placed after id_zast_not, so the
			// two statements must run in this order.
			queries.Add("ALTER IGNORE TABLE czynnosc ADD COLUMN id_zast_not BIGINT(20)  NOT NULL DEFAULT 0 AFTER id_uslugodawcy;");
			queries.Add("ALTER IGNORE TABLE czynnosc ADD COLUMN id_ref_czy BIGINT(20)  NOT NULL DEFAULT 0 AFTER id_zast_not;");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_22().Queries;
		}
	}
}
