/*
 * Collects the statements that move a database to version 2.6.0. These change columns on oplata,
 * czynnosc, the three client tables and ostatnie_id, add an akt3 localhost account and extra
 * oplata columns, create two tables and set a start value for id_zalacznika.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.6.0
	/// </summary>
	public sealed class UpdateDataBaseVersion2_6_0 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_6_0() : base()
		{
			queries = new Queries();

			queries.Add("ALTER IGNORE TABLE oplata MODIFY stawka_podatku double");
			// With IGNORE, MySQL keeps the first row of each duplicate numer_repertorium and
			// discards the rest when it adds the UNIQUE constraint.
			queries.Add("ALTER IGNORE TABLE czynnosc MODIFY numer_repertorium varchar(255) NOT NULL UNIQUE");
			
			queries.Add("ALTER IGNORE TABLE klient DROP COLUMN adres");
			queries.Add("ALTER IGNORE TABLE klient_archiwum DROP COLUMN adres");
			queries.Add("ALTER IGNORE TABLE klient_kasa DROP COLUMN adres");

			// No DEFAULT is given, so existing rows get the implicit value 0 until the final
			// UPDATE sets the column.
			queries.Add("ALTER IGNORE TABLE ostatnie_id ADD COLUMN id_zalacznika BIGINT NOT NULL AFTER id_klienta_kasy");
			
			queries.Add("INSERT INTO mysql.user VALUES('localhost','akt3',PASSWORD('<db-password>'),'N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','','','','','','','')");

			queries.Add("ALTER TABLE oplata ADD (do_zestawienia_os CHAR(1) NOT NULL DEFAULT 'N', do_zestawienia_odkw CHAR(1) NOT NULL DEFAULT 'N', id_klienta_do_sd BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_pcc BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_ug BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_os BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_odkw BIGINT(20) NOT NULL DEFAULT 0)");

			// The zalacznik table is created before ostatnie_id.id_zalacznika is set to 1. The
			// oplata columns added above are needed by later updates that place columns after
			// id_klienta_do_odkw.
			queries.AddRange(CreateZalacznikTable.Create());
			queries.AddRange(CreateKursEuroTable.Create());			

			queries.Add("UPDATE ostatnie_id SET id_zalacznika='1'");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_6_0().Queries;
		}
	}
}
