/*
 * Supplies the single statement that creates the Uslugodawca table. The table holds the provider's
 * address and contact data, registration numbers, card settings, a second address set, personal
 * fields and six free-text ug columns. Create returns the statement from a temporary instance.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Replacement for uslugodawca
	/// Default: przedrostek_numeru_dokumentu, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, sciezka_do_zapisu, sciezka_do_aplikacji, kraj
	/// Unique: id
	/// </summary>
	public sealed class CreateUslugodawcaTable : DataBaseQueries
	{
		public CreateUslugodawcaTable() : base()
		{
			// id_uslugodawcy is AUTO_INCREMENT with a UNIQUE index rather than a primary key,
			// which meets MySQL's rule that such a column be indexed. The card fields default to
			// fixed codes: przedrostek_numeru_dokumentu 'RA/' fills CHAR(3) exactly,
			// jednostka_karty is 'PLN', and the country fields are 'PL'.
			// numer_jednostki_organizacyjnej defaults to eight zeros, matching VARCHAR(8). The
			// zamieszkania and notariusza fields are NOT NULL with defaults, so an insert that
			// omits them still succeeds, while the first address group and the ug columns stay
			// nullable.
			this.queries = new Queries(
				"CREATE TABLE Uslugodawca (" +
				"id_uslugodawcy BIGINT NOT NULL AUTO_INCREMENT, " +
				"imie VARCHAR(100), " +
				"nazwisko VARCHAR(100), " +
				"nazwa VARCHAR(200), " +
				"ulica VARCHAR(50), " +
				"numer_domu VARCHAR(10), " +
				"numer_lokalu VARCHAR(10), " +
				"kod_pocztowy VARCHAR(10), " +
				"poczta VARCHAR(100) NOT NULL DEFAULT '', " +
				"miejscowosc VARCHAR(50), " +
				"gmina VARCHAR(50), " +
				"powiat VARCHAR(50), " +
				"wojewodztwo VARCHAR(50), " +
				"kraj VARCHAR(50) DEFAULT 'Polska', " +
				"adres VARCHAR(200), " +
				"mail VARCHAR(200), " +
				"tel VARCHAR(200), " +
				"nip VARCHAR(15), " +
				"regon VARCHAR(15), " +
				"numer_konta VARCHAR(56), " +

				"numer_jednostki_organizacyjnej VARCHAR(8) NOT NULL DEFAULT '00000000', " +
				"oznaczenie_instytucji_obowiazanej VARCHAR(5), " +
				"sciezka_do_zapisu VARCHAR(100) DEFAULT '.', " +
				"sciezka_do_aplikacji VARCHAR(100) DEFAULT '.', " +
				"przedrostek_numeru_dokumentu CHAR(3) DEFAULT 'RA/', " +
				"miejscowosc_karty VARCHAR(35), " +
				"jednostka_karty CHAR(3) DEFAULT 'PLN', " +
				"obywatelstwo_pwd_karty CHAR(2) DEFAULT 'PL', " +
				"kraj_pwd_karty CHAR(2) DEFAULT 'PL', " +
				"kraj_pwjd_karty CHAR(2) DEFAULT 'PL', " +
				"kraj_b_karty CHAR(2) DEFAULT 'PL', " +

				"wojewodztwo_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"powiat_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"gmina_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"ulica_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"nr_domu_zamieszkania VARCHAR(10) NOT NULL DEFAULT '', " +
				"nr_lokalu_zamieszkania VARCHAR(10) NOT NULL DEFAULT '', " +
				"miejscowosc_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"kod_pocztowy_zamieszkania VARCHAR(6) NOT NULL DEFAULT '', " +
				"poczta_zamieszkania VARCHAR(100) NOT NULL DEFAULT '', " +
				"data_urodzenia_notariusza DATE NOT NULL DEFAULT '1900-01-01', " +
				"imie_ojca_notariusza VARCHAR(100) NOT NULL DEFAULT '', " +
				"imie_matki_notariusza VARCHAR(100) NOT NULL DEFAULT '', " +
				"pesel_notariusza VARCHAR(11) NOT NULL DEFAULT '', " +

				"ug01 TEXT, " +
				"ug02 TEXT, " +
				"ug03 TEXT, " +
				"ug04 TEXT, " +
				"ug05 TEXT, " +
				"ug06 TEXT, " +
				"UNIQUE(id_uslugodawcy))");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			// The instance is created only to read back the statement its constructor set.
			return new CreateUslugodawcaTable().Queries;
		}
	}
}
