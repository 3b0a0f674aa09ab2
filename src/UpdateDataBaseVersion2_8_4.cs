/*
 * Collects the 2.8.4 changes. It adds the XTB client table and its counter in ostatnie_id, wraps
 * dodatkowe_informacje in klient_archiwum in an XML envelope, and adds new columns on uslugodawca,
 * faktura and czynnosc.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.8.4
	/// </summary>
	public sealed class UpdateDataBaseVersion2_8_4 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_8_4() : base()
		{
			queries = new Queries();

			queries.AddRange(CreateXTBKlientTable.Create());
			queries.Add(@"ALTER IGNORE TABLE ostatnie_id ADD COLUMN id_xtb_klienta  BIGINT NOT NULL AFTER id_klienta_kasy");
			// Plain values are wrapped in the xml/xtb envelope with default flags; for example,
			// '123' becomes '<xml><xtb><idXtb>123</idXtb><recznie>N</recznie>…</xml>'. Empty
			// values and values that already start with <xml> are skipped, so a second run changes
			// nothing.
			queries.Add(@"UPDATE `klient_archiwum` SET dodatkowe_informacje = CONCAT('<xml><xtb><idXtb>',dodatkowe_informacje,'</idXtb><recznie>N</recznie><nieKasoj>N</nieKasoj><pelnomocnik></pelnomocnik><aml></aml></xtb></xml>') WHERE LENGTH(dodatkowe_informacje) > 0 AND LEFT(dodatkowe_informacje,5) != '<xml>'");
			queries.Add(@"ALTER IGNORE TABLE uslugodawca ADD COLUMN mail VARCHAR(200) NOT NULL DEFAULT '' AFTER adres");
			queries.Add(@"ALTER IGNORE TABLE uslugodawca ADD COLUMN tel VARCHAR(200) NOT NULL DEFAULT '' AFTER mail");
			queries.Add(@"ALTER IGNORE TABLE faktura ADD COLUMN nip_pesel CHAR(1) NOT NULL DEFAULT 'N' AFTER gotowka");
			// The four analiza columns are added in one statement, each chained with AFTER to the
			// column added before it.
			queries.Add(
				@"ALTER IGNORE TABLE czynnosc " +
				@"ADD COLUMN analiza_uwagi TEXT NOT NULL AFTER numer_aktu, " +
				@"ADD COLUMN analiza_opis TEXT NOT NULL AFTER analiza_uwagi, " +
				@"ADD COLUMN analiza_data DATE NOT NULL DEFAULT 'NOW()' AFTER analiza_opis, " +
				@"ADD COLUMN analiza_id_uslugodawcy BIGINT(20) NOT NULL DEFAULT 0 AFTER analiza_data");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			// Returns the statements built by the constructor of a temporary instance.
			return new UpdateDataBaseVersion2_8_4().Queries;
        }
    }
}
