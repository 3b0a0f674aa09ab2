namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Utworzenie tabeli kurs_euro
	/// </summary>
	public sealed class CreateKursEuroTable : DataBaseQueries
	{
		/// <summary>
		/// Builds kurs_euro; wartosc holds the euro's rate.
		/// </summary>
		public CreateKursEuroTable() : base()
		{
			this.queries = new Queries("CREATE TABLE kurs_euro (wartosc DOUBLE)");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateKursEuroTable().Queries;
		}
	}
}
