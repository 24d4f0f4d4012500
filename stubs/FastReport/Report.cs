// Plain stand-in for FastReport (the report renderer, not available here): it does only what
// Calmetia calls. Load reads a .frx, Prepare fills its data sources from SQL Server, Show writes
// one text line per band (per row in a DataBand): its TextObjects joined by " | ".
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Preview;

namespace FastReport
{
    public class Report
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly List<TableDataSource> sources = new List<TableDataSource>();
        private XElement page;
        private bool prepared;

        public PreviewControl Preview { get; set; }

        public void Load(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            parameters.Clear();
            sources.Clear();
            prepared = false;
            XElement dictionary = root.Element("Dictionary") ?? new XElement("Dictionary");
            // Only data sources under MsSqlDataConnection are read; those under any other
            // connection type in the .frx are skipped, whereas FastReport loads them as well.
            foreach (XElement connection in dictionary.Elements("MsSqlDataConnection"))
            {
                foreach (XElement e in connection.Elements("TableDataSource"))
                {
                    TableDataSource source = new TableDataSource
                    {
                        Name = (string)e.Attribute("Name"),
                        Alias = (string)e.Attribute("Alias") ?? (string)e.Attribute("Name"),
                        Enabled = (string)e.Attribute("Enabled") != "false",
                        SelectCommand = (string)e.Attribute("SelectCommand"),
                        ConnectionString = (string)connection.Attribute("ConnectionString"),
                        ConnectionStringExpression = (string)connection.Attribute("ConnectionStringExpression")
                    };
                    foreach (XElement c in e.Elements("Column"))
                        source.Columns.Add((string)c.Attribute("Name"));
                    foreach (XElement p in e.Elements("CommandParameter"))
                        source.CommandParameters.Add(new[] { (string)p.Attribute("Name"), (string)p.Attribute("Expression"), (string)p.Attribute("DefaultValue") });
                    sources.Add(source);
                }
            }
            foreach (XElement p in dictionary.Elements("Parameter"))
                parameters[(string)p.Attribute("Name")] = null;
            page = root.Element("ReportPage");
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public DataSourceBase GetDataSource(string name)
        {
            return sources.FirstOrDefault(s => string.Equals(s.Alias, name, StringComparison.OrdinalIgnoreCase));
        }

        // An expression "[name]" names a report parameter.
        private object Evaluate(string expression)
        {
            // Only a bracketed parameter name is understood here, and an undefined one throws;
            // FastReport evaluates full report expressions in these places.
            if (string.IsNullOrEmpty(expression)) return null;
            string name = expression.Trim().TrimStart('[').TrimEnd(']');
            object value;
            if (!parameters.TryGetValue(name, out value))
                throw new InvalidOperationException("Report parameter '" + name + "' is not defined.");
            return value;
        }

        public bool Prepare()
        {
            foreach (TableDataSource source in sources.Where(s => s.Enabled))
            {
                source.Table = new DataTable(source.Alias);
                if (string.IsNullOrWhiteSpace(source.SelectCommand)) continue;
                string connectionString = string.IsNullOrEmpty(source.ConnectionStringExpression)
                    ? source.ConnectionString : Convert.ToString(Evaluate(source.ConnectionStringExpression));
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand(source.SelectCommand, connection))
                {
                    foreach (string[] p in source.CommandParameters)
                        command.Parameters.AddWithValue("@" + p[0], Evaluate(p[1]) ?? (object)p[2] ?? DBNull.Value);
                    connection.Open();
                    new SqlDataAdapter(command).Fill(source.Table);
                }
            }
            prepared = true;
            return true;
        }

        /// <summary>
        /// Writes the bands as plain text lines into Preview.Text, keeping only TextObjects;
        /// FastReport's Show displays the prepared pages, with all their objects, in a preview
        /// window or the assigned PreviewControl.
        /// </summary>
        public void Show()
        {
            if (!prepared) Prepare();
            List<string> lines = new List<string>();
            if (page != null) Walk(page, lines, new Dictionary<DataSourceBase, int>());
            Preview.Text = string.Join(Environment.NewLine, lines);
        }

        private DataSourceBase Find(string name)
        {
            return sources.FirstOrDefault(s => s.Name == name) ?? GetDataSource(name);
        }

        private static IEnumerable<XElement> Bands(XElement parent, params string[] skip)
        {
            return parent.Elements().Where(e => e.Name.LocalName.EndsWith("Band") && !skip.Contains(e.Name.LocalName));
        }

        private void Walk(XElement parent, List<string> lines, Dictionary<DataSourceBase, int> rows)
        {
            foreach (XElement band in Bands(parent)) WalkBand(band, lines, rows);
        }

        // A band is written once, then its nested bands; a DataBand with a DataSource is written
        // once per row (its DataHeaderBand before the rows).
        private void WalkBand(XElement band, List<string> lines, Dictionary<DataSourceBase, int> rows)
        {
            string sourceName = (string)band.Attribute("DataSource");
            if (band.Name.LocalName != "DataBand" || sourceName == null)
            {
                Write(band, lines, rows);
                Walk(band, lines, rows);
                return;
            }
            DataSourceBase source = Find(sourceName);
            if (source == null) throw new InvalidOperationException("Data source '" + sourceName + "' is not defined.");
            int count = source.Table == null ? 0 : source.Table.Rows.Count;
            if (count == 0) return;
            foreach (XElement header in band.Elements("DataHeaderBand")) WalkBand(header, lines, rows);
            for (int i = 0; i < count; i++)
            {
                rows[source] = i;
                Write(band, lines, rows);
                foreach (XElement child in Bands(band, "DataHeaderBand")) WalkBand(child, lines, rows);
            }
            rows.Remove(source);
        }

        private void Write(XElement band, List<string> lines, Dictionary<DataSourceBase, int> rows)
        {
            List<string> texts = band.Elements("TextObject")
                .Select(t => Regex.Replace(Fill((string)t.Attribute("Text") ?? "", rows), "\r\n|\n|\r", " "))
                .ToList();
            if (texts.Count > 0) lines.Add(string.Join(" | ", texts));
        }

        // Replaces every [source.column] with the column's value in the source's current row (the
        // first row outside its data band); NULL and an empty source give "".
        private string Fill(string text, Dictionary<DataSourceBase, int> rows)
        {
            return Regex.Replace(text, @"\[([^\[\]\.]+)\.([^\[\]]+)\]", m =>
            {
                DataSourceBase source = Find(m.Groups[1].Value);
                if (source == null) return m.Value;
                string column = m.Groups[2].Value;
                DataTable table = source.Table;
                if (!source.Columns.Contains(column) || (table != null && table.Columns.Count > 0 && !table.Columns.Contains(column)))
                    throw new InvalidOperationException("Column '" + column + "' is not in data source '" + source.Alias + "'.");
                int row;
                if (!rows.TryGetValue(source, out row)) row = 0;
                if (table == null || row >= table.Rows.Count) return "";
                return Convert.ToString(table.Rows[row][column]);
            });
        }
    }
}
