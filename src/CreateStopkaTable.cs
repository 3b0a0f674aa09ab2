/*
 * Supplies the statement that creates the stopka table, which is read through Create.
 */
namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Utworzenie tablei stopka
	/// </summary>
	public sealed class CreateStopkaTable : DataBaseQueries
	{
		public CreateStopkaTable() : base()
		{
			queries = new Queries("CREATE TABLE stopka ( id_stopka INT NOT NULL AUTO_INCREMENT, stopka BLOB NOT NULL, PRIMARY KEY (id_stopka))");
		}

		public static Queries Create()
		{
			return new CreateStopkaTable().Queries;
		}
	}
}
