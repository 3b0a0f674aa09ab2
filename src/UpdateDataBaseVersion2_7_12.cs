namespace AKT3.Tool
{
	using AKT3.DataBase;

	/// <summary>
	/// Updates database to version 2.7.12
	/// </summary>
	public sealed class UpdateDataBaseVersion2_7_12 : DataBaseQueries
	{		
		/// <summary>
		/// Adds the pcc_od_s_kap flag to oplata.
		/// </summary>
		public UpdateDataBaseVersion2_7_12() : base()
		{
			queries = new Queries();

			// Existing rows get 'N'; the AFTER clause needs do_zestawienia_pcc to exist already.
			queries.Add("ALTER IGNORE TABLE oplata ADD COLUMN pcc_od_s_kap CHAR(1) NOT NULL DEFAULT 'N' AFTER do_zestawienia_pcc");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new UpdateDataBaseVersion2_7_12().Queries;
		}
	}
}
