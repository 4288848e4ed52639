// Stand-in for Microsoft.Reporting.WinForms, whose ReportViewer renderer is not served for Mono.
// It loads the named embedded report definition (.rdl/.rdlc) and shows plainly what it is handed:
// the declared report parameters as "name: value" lines in a read-only text box (Name
// "Parameters"), and each dataset's rows in a read-only DataGridView named after the dataset,
// with the dataset's fields as columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public TextBox ParametersBox { get; } = new TextBox { Name = "Parameters", Multiline = true, ReadOnly = true, Dock = DockStyle.Top };
        public List<DataGridView> Grids { get; } = new List<DataGridView>();

        public void RefreshReport()
        {
            XElement rdl = LocalReport.LoadDefinition();
            IEnumerable<XElement> All(XElement root, string name) => root.Descendants().Where(x => x.Name.LocalName == name);
            string Child(XElement x, string name) => x.Elements().FirstOrDefault(c => c.Name.LocalName == name)?.Value;

            var lines = new List<string>();
            foreach (XElement p in All(rdl, "ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                LocalReport.Parameters.TryGetValue(name, out string value);
                lines.Add(name + ": " + value);
            }
            ParametersBox.Lines = lines.ToArray();
            ParametersBox.Height = (lines.Count + 1) * ParametersBox.Font.Height;

            Grids.Clear();
            var dataSets = All(rdl, "DataSet").ToList();
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = Math.Max(1, dataSets.Count) };
            foreach (XElement ds in dataSets)
            {
                string name = (string)ds.Attribute("Name");
                // A dataset with no data source of its name makes First throw here, while the real
                // ReportViewer reports the missing data source inside the viewer.
                ReportDataSource source = LocalReport.DataSources.First(s => s.Name == name);
                var grid = new DataGridView { Name = name, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
                var fields = All(ds, "Field").ToList();
                foreach (XElement f in fields) grid.Columns.Add((string)f.Attribute("Name"), (string)f.Attribute("Name"));
                // Only a DataTable is read. Another value fails the cast, while the real
                // ReportDataSource also takes a BindingSource or an IEnumerable.
                foreach (DataRow row in ((DataTable)source.Value).Rows)
                    grid.Rows.Add(fields.Select(f => row[Child(f, "DataField")]).ToArray());
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / dataSets.Count));
                layout.Controls.Add(grid);
                Grids.Add(grid);
            }
            Controls.Clear();
            Controls.Add(layout);
            Controls.Add(ParametersBox);
        }
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        // Like the real one, the resource is looked up in the assembly that names it.
        public string ReportEmbeddedResource
        {
            get => reportEmbeddedResource;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { reportEmbeddedResource = value; resourceAssembly = Assembly.GetCallingAssembly(); }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Any name is stored, declared or not, unlike the real LocalReport, which rejects a
            // parameter the report definition does not declare.
            foreach (ReportParameter p in parameters) Parameters[p.Name] = p.Value;
        }

        internal XElement LoadDefinition()
        {
            using (var stream = reportEmbeddedResource == null ? null : resourceAssembly.GetManifestResourceStream(reportEmbeddedResource))
                return stream != null ? XDocument.Load(stream).Root
                    : throw new InvalidOperationException($"The report definition '{reportEmbeddedResource}' has not been found.");
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; set; }
        internal string Value { get; }
    }
}
