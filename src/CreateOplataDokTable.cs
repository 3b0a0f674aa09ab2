/*
 * Supplies the statement that creates oplata_dok, which is read through Create.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Utworzenie tablei oplata_dok
	/// </summary>
	public sealed class CreateOplataDokTable : DataBaseQueries
	{
		public CreateOplataDokTable() : base()
		{
			// id_oplaty is generated. If omitted, id_osoby, stawka and grupa_podatkowa become -1,
			// while kwota, wartosc_przedmiotu and czy_ma_naglowek become 0. textRtf and text may
			// stay NULL.
			queries = new Queries("CREATE TABLE oplata_dok ( " +
				"id_oplaty INT NOT NULL AUTO_INCREMENT, " +
				"id_osoby INT NOT NULL DEFAULT '-1', " +
				"rodzaj VARCHAR(100) NOT NULL DEFAULT '', " +
				"kwota DOUBLE NOT NULL DEFAULT '0', " +
				"wartosc_przedmiotu DOUBLE NOT NULL DEFAULT '0', " +
				"stawka DOUBLE DEFAULT '-1', " +
				"grupa_podatkowa INT DEFAULT '-1', " +
				"textRtf BLOB, " +
				"text BLOB, " +
				"czy_ma_naglowek TINYINT DEFAULT '0', " +
				"uwagi VARCHAR(100) DEFAULT '', " +
				"PRIMARY KEY (id_oplaty))");
		}

		/// <summary>
		/// Returns the statement set by the constructor of a temporary instance.
		/// </summary>
		public static Queries Create()
		{
			return new CreateOplataDokTable().Queries;
		}
	}
}
