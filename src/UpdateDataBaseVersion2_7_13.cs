/*
 * Renumbers rodzaj entries to free ids 50 to 53 for four new entries, and shifts the matching
 * links in powiazanie_czynnosc_rodzaj by the same amount.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Zmiania w bazie zwiazane z konwersją indeksów czynności i rodzajów. Ostatni typ czynności przed konwersją = 49.
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_13 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_7_13() : base()
		{
			this.queries = new Queries();

			// The numer ranges are remapped so that no result falls into a later WHERE: 1–46
			// become 101–146, 47–50 become 301–304, and 51 becomes 401, so no row is moved twice.
			queries.Add(@"UPDATE rodzaj SET numer = numer+100 WHERE numer>0 AND numer<47");
			queries.Add(@"UPDATE rodzaj SET numer = numer+254 WHERE numer>46 AND numer<51");
			queries.Add(@"UPDATE rodzaj SET numer = 401 WHERE numer=51");

			// Ids are shifted from the top down. If 50→54 ran first, the next statement would
			// carry that same row on to 58. After these five steps, ids 50–53 are free for the
			// inserts below.
			queries.Add(@"UPDATE rodzaj SET id_rodzaju = 58 WHERE id_rodzaju=54");
			queries.Add(@"UPDATE rodzaj SET id_rodzaju = 57 WHERE id_rodzaju=53");
			queries.Add(@"UPDATE rodzaj SET id_rodzaju = 56 WHERE id_rodzaju=52");
			queries.Add(@"UPDATE rodzaj SET id_rodzaju = 55 WHERE id_rodzaju=51");
			queries.Add(@"UPDATE rodzaj SET id_rodzaju = 54 WHERE id_rodzaju=50");

			queries.Add(@"INSERT INTO rodzaj VALUES(50, 201,'Oświadczenie o przyjęciu lub odrzuceniu spadku art. 95c § 3',1,0,0,0,0)");
			queries.Add(@"INSERT INTO rodzaj VALUES(51, 202,'Protokół dziedziczenia art. 95c § 2',1,0,0,0,0)");
			queries.Add(@"INSERT INTO rodzaj VALUES(52, 203,'Akt poświadczenia dziedziczenia art. 95c § 1',1,0,0,0,0)");
			queries.Add(@"INSERT INTO rodzaj VALUES(53, 204,'Protokół otwarcia i ogłoszenia testamentu art. 95d',1,0,0,0,0)");

			// Links to ids 50–54 move by 4 in a single pass, matching the rodzaj shifts above; for
			// example, a link to 52 now points to 56.
			queries.Add(@"UPDATE powiazanie_czynnosc_rodzaj SET id_rodzaju = id_rodzaju+4 WHERE id_rodzaju>49 AND id_rodzaju<55");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_13().Queries;
		}
	}
}
