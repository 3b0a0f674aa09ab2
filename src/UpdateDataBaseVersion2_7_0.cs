/*
 * Collects the 2.7.0 changes: mail, rodzaj, tel and fax for the three client tables, one more
 * oplata column, and the RodzajKlienta table with its default rows.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.0
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_0 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_7_0() : base()
		{
			queries = new Queries();
			// Each ADD places its column AFTER the one added just before it, so the statements
			// must keep this order; rodzaj cannot go after mail until mail exists. Existing rows
			// get rodzaj 1 here, while tables built by the Create*Table classes default it to 0.
			queries.Add( "ALTER IGNORE TABLE klient ADD mail VARCHAR(100) AFTER obywatelstwo" );
			queries.Add( "ALTER IGNORE TABLE klient ADD rodzaj int(4) DEFAULT '1' AFTER mail" );
			queries.Add( "ALTER IGNORE TABLE klient ADD tel VARCHAR(100) AFTER rodzaj" );
			queries.Add( "ALTER IGNORE TABLE klient ADD fax VARCHAR(100) AFTER tel" );

			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD mail VARCHAR(100) AFTER obywatelstwo" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD rodzaj int(4) DEFAULT '1' AFTER mail" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD tel VARCHAR(100) AFTER rodzaj" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD fax VARCHAR(100) AFTER tel" );

			queries.Add( "ALTER IGNORE TABLE klient_kasa ADD mail VARCHAR(100) AFTER obywatelstwo" );
			queries.Add( "ALTER IGNORE TABLE klient_kasa ADD rodzaj int(4) DEFAULT '1' AFTER mail" );
			queries.Add( "ALTER IGNORE TABLE klient_kasa ADD tel VARCHAR(100) AFTER rodzaj" );
			queries.Add( "ALTER IGNORE TABLE klient_kasa ADD fax VARCHAR(100) AFTER tel" );

			// id_klienta_do_odkw is added by UpdateDataBaseVersion2_6_0, so that update must
			// already have run.
			queries.Add( "ALTER IGNORE TABLE oplata ADD id_klienta_pl_os BIGINT(20) NOT NULL DEFAULT 0 AFTER id_klienta_do_odkw" );
			
			// The table is created before the rows from InsertDefault are appended, which keeps
			// the create-then-fill order.
			queries.AddRange( CreateRodzajKlientaTable.Create() );
			queries.AddRange( CreateRodzajKlientaTable.InsertDefault() );
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_0().Queries;
		}
	}
}
