/*
 * Shows a report of a DataTable with a title in the chosen language and the board's calibration
 * date, firmware version and serial number. The caller sets the properties before the form is
 * first shown. The Load handler then reads them once: it binds the table under the dataset name
 * the report definition expects, passes the four texts as report parameters and renders. Values
 * set after Load do not reach the report.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace appTIIE
{
    /// <summary>
    /// Shows the parameterization report (ReportParametrizacaoTIIE_01.rdlc, embedded) of the table
    /// built by FormTIIE, with the board's identification and a title in the chosen language.
    /// </summary>
    public class FormReportParametrizacaoTIIE_01 : Form
    {
        /// <summary>
        /// Both names must match what the embedded .rdlc declares (its resource name and its
        /// DataSet Name), or loading or binding the report fails.
        /// </summary>
        private const string sReportDefinition = "appTIIE.ReportParametrizacaoTIIE_01.rdlc";
        private const string sReportDataSet = "ParameterizationTable";

        private DataTable dt = new DataTable();
        public DataTable DT
        {
            get => dt;
            set => dt = value;
        }

        /// <summary>
        /// 1 Portuguese, 2 Spanish, 3 English.
        /// </summary>
        private int iLanguage = 1;
        public int ILanguage
        {
            get => iLanguage;
            set => iLanguage = value;
        }

        /// <summary>
        /// Stays default(DateTime) when the caller never sets it, and the report then shows year 1.
        /// </summary>
        private DateTime dCalibragem;
        public DateTime DCalibragem
        {
            get => dCalibragem;
            set => dCalibragem = value;
        }

        private string sVersaoFirmware = string.Empty;
        public string SVersaoFirmware
        {
            get => sVersaoFirmware;
            set => sVersaoFirmware = value;
        }

        private int iNumeroSerie;
        public int INumeroSerie
        {
            get => iNumeroSerie;
            set => iNumeroSerie = value;
        }

        private ReportViewer reportViewer1;

        public FormReportParametrizacaoTIIE_01()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();

            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Dock = DockStyle.Fill;

            this.Name = "FormReportParametrizacaoTIIE_01";
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.reportViewer1);
            this.Load += new EventHandler(this.FormReportParametrizacaoTIIE_01_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The title follows iLanguage, not the UI culture's resources. Any value other than 2 or
        /// 3, such as 0 or 4, gives Portuguese.
        /// </summary>
        private string GetTitulo()
        {
            switch (iLanguage)
            {
                case 2: return "Informe de parametrización";
                case 3: return "Parameterization report";
                default: return "Relatório de parametrização";
            }
        }

        private void FormReportParametrizacaoTIIE_01_Load(object sender, EventArgs e)
        {
            string sTitulo = GetTitulo();
            this.Text = sTitulo;

            reportViewer1.LocalReport.ReportEmbeddedResource = sReportDefinition;
            // Clearing first leaves exactly one data source under ParameterizationTable.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(sReportDataSet, dt));
            // Each name must be a parameter the report declares. The date is text in the current
            // culture's short format, so ClassLanguages.ChangeCulture decides whether it reads
            // day-first (pt-BR) or month-first (en-US).
            reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                new ReportParameter("Titulo", sTitulo),
                new ReportParameter("DataCalibragem", dCalibragem.ToShortDateString()),
                new ReportParameter("VersaoFirmware", sVersaoFirmware),
                new ReportParameter("NumeroSerie", iNumeroSerie.ToString())
            });
            // Comes last so it renders with the definition, data and parameters set above.
            reportViewer1.RefreshReport();
        }
    }
}
