/*
 * Supplies the statement that creates Klient_archiwum, a client table with the same columns as
 * klient and klient_kasa, which is fetched through Create.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement table for klient_archiwum
	/// Default: rodzaj
	/// Not null: id_klienta, walidacja
	/// </summary>
	public sealed class CreateKlientArchiwumTable : DataBaseQueries
	{
		public CreateKlientArchiwumTable() : base()
		{
			// id_klienta has no AUTO_INCREMENT, so every insert must supply it, and UNIQUE rejects
			// a second row with the same value. Unlike the other two client tables,
			// rodzaj_dokumentu_tozsamosci has no default here and stays NULL when omitted. rodzaj
			// falls back to 0 and walidacja to '!'.
			this.queries = new Queries(
				"CREATE TABLE Klient_archiwum (" +
				"id_klienta BIGINT NOT NULL, " +
				"typ VARCHAR(100), " +
				"imie VARCHAR(100), " +
				"nazwisko VARCHAR(100), " +
				"nazwa VARCHAR(200), " +
				"ulica VARCHAR(50), " +
				"numer_domu VARCHAR(10), " +
				"numer_lokalu VARCHAR(10), " +
				"kod_pocztowy VARCHAR(10), " +
				"miejscowosc VARCHAR(50), " +
				"kraj VARCHAR(50), " +
				"obywatelstwo VARCHAR(2), " +
				"mail VARCHAR(100)," +
				"rodzaj int(4) DEFAULT '0', " +
				"tel VARCHAR(100), " +
				"fax VARCHAR(100), " +
				"nip VARCHAR(15), " +
				"pesel VARCHAR(11), " +
				"regon VARCHAR(15), " +
				"rodzaj_dokumentu_tozsamosci VARCHAR(2), " +
				"numer_dokumentu_tozsamosci VARCHAR(25), " +
				"numer_konta VARCHAR(56), " +
				"numer_rejestru_sadowego VARCHAR(10), " +
				"numer_swift VARCHAR(15), " +
				"opis TEXT, " +
				"dodatkowe_informacje TEXT, " +
				"komentarz TEXT, " +
				"walidacja CHAR(1) NOT NULL DEFAULT '!', " +
				"UNIQUE(id_klienta))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{			
			// The instance exists only to run the constructor and hand back the statement it
			// built.
			return new CreateKlientArchiwumTable().Queries;
		}
	}
}
