/*
 * Rebuilds the tax-rate table for version 2.8.0 and links every powiazanie_czynnosc_faktura row
 * and every oplata row to a rate.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	public sealed class UpdateDataBaseVersion2_8_0 : DataBaseQueries
	{		
		public UpdateDataBaseVersion2_8_0() : base()
		{
			queries = new Queries();

			//Tabela stawek podatku
			queries.Add("DROP TABLE IF EXISTS podatek_stawki");
			// Dropping the table first lets the plain CREATE TABLE succeed even if an older
			// podatek_stawki exists. Its old rows are lost and the seven default rows replace
			// them.
			queries.AddRange(CreatePodatekStawkiTable.Create());
			queries.AddRange(CreatePodatekStawkiTable.InsertDefault());			

			queries.Add("ALTER IGNORE TABLE powiazanie_czynnosc_faktura ADD COLUMN id_stawki INT NOT NULL DEFAULT 0 AFTER ilosc");
			// With no WHERE clause, every row gets rate id 6 with 22 percent, which matches the
			// default entry with that id.
			queries.Add("UPDATE powiazanie_czynnosc_faktura SET id_stawki='6', procent_podatku='22'");
			
			// Both columns are added in one statement before the UPDATE below assigns them on
			// every row.
			queries.Add("ALTER IGNORE TABLE oplata ADD COLUMN id_stawki INT NOT NULL DEFAULT '0' AFTER wynagrodzenie_notariusza, ADD COLUMN procent_podatku DOUBLE NOT NULL DEFAULT '0.0' AFTER id_stawki");
			queries.Add("UPDATE oplata SET id_stawki='6', procent_podatku='22'");
        }

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_8_0().Queries;
		}
	}
}
