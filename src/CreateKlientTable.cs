/*
 * Supplies the statement that creates the Klient table; Create builds a temporary instance and
 * returns the Queries its constructor filled.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement table for klient
	/// Default: rodzaj, rodzaj_dokumentu_tozsamosci
	/// Not null: id_klienta, walidacja
	/// </summary>
	public sealed class CreateKlientTable : DataBaseQueries
	{
		public CreateKlientTable() : base()
		{
			// The column widths set the input limits: pesel holds at most 11 characters, nip and
			// regon 15, numer_konta 56 and obywatelstwo 2. id_klienta is assigned by the caller
			// and is unique. rodzaj, rodzaj_dokumentu_tozsamosci and walidacja fall back to 0,
			// 'DO' and '!'. UpdateDataBaseVersion2_7_0 adds mail, rodzaj, tel and fax to older
			// tables in the same positions after obywatelstwo, but it gives rodzaj a default of 1.
			this.queries = new Queries(
                "CREATE TABLE Klient (" +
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
				"rodzaj_dokumentu_tozsamosci VARCHAR(2) DEFAULT 'DO', " +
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
			// Returns the statement built by the constructor of a throwaway instance.
			return new CreateKlientTable().Queries;
		}
	}
}
