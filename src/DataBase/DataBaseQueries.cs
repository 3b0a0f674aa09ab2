namespace AKT3.DataBase
{
	/// <summary>
	/// Base of the classes that build the statements for one job.
	/// </summary>
	public abstract class DataBaseQueries
	{
		/// <summary>
		/// The statements, set by the constructor of the derived class.
		/// </summary>
		protected Queries queries;

		/// <summary>
		/// Leaves the statements to the derived class.
		/// </summary>
		protected DataBaseQueries()
		{
		}

		/// <summary>
		/// The statements of this job.
		/// </summary>
		public Queries Queries
		{
			get { return this.queries; }
		}
	}
}
