namespace AttacmentsTreeView.Web
{
	public class LinqToSQLDataContext : global::System.Data.Linq.DataContext
	{
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

		public LinqToSQLDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public LinqToSQLDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public LinqToSQLDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public LinqToSQLDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
	}
}
