// Plain stand-in for FastReport (the report renderer, not available here): it does only what
// Calmetia calls. A data source as read from a .frx <Dictionary>.
using System.Collections.Generic;
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool Enabled { get; set; }
        internal List<string> Columns = new List<string>();
        internal DataTable Table;
    }

    public class TableDataSource : DataSourceBase
    {
        public string SelectCommand { get; set; }
        // <CommandParameter> children: Name, Expression ("[parameter]") and DefaultValue.
        internal List<string[]> CommandParameters = new List<string[]>();
        // The <MsSqlDataConnection> holding this source: ConnectionString and its expression.
        internal string ConnectionString, ConnectionStringExpression;
    }
}
