/*
 * Prints the parameters and checks the report window. Its grid has one row per row of the form's
 * dt table, with the values on screen. Its parameter lines carry the title, serial number,
 * firmware and calibration date, and the title and descriptions follow the chosen language.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace appTIIE.Tests
{
    public class PrintTests
    {
        /// <summary>Prints, checks the report window, closes it and returns its parameter lines.</summary>
        private static string[] Print(App app, Action<DataGridView> check)
        {
            Task print = app.Start("miFilePrint_Click", null, EventArgs.Empty);
            Form report = Ui.WaitForm(f => f is FormReportParametrizacaoTIIE_01);
            // The checks and Close run in one UI call; closing the window lets the print handler
            // return, so Finish can wait for it.
            string[] parameters = Ui.Call(() =>
            {
                ReportViewer viewer = Ui.Get<ReportViewer>(report, "reportViewer1");
                check(viewer.Grids.Single());
                string[] lines = viewer.ParametersBox.Lines;
                report.Close();
                return lines;
            });
            Ui.Finish(print);
            return parameters;
        }

        [Fact]
        public void PrintShowsEveryParameterWithTheValuesOnScreen()
        {
            using (App app = new App(0))
            {
                Ui.Call(() =>
                {
                    // Values set on screen just before printing must appear in the grid.
                    app.Get<NumericUpDown>("nudStart").Value = 777;
                    app.Get<NumericUpDown>("nudHorimetroD").Value = 321;
                });
                string[] parameters = Print(app, grid =>
                {
                    DataTable dt = Ui.Get<DataTable>(app.Form, "dt");
                    Assert.Equal(dt.Rows.Count, grid.Rows.Count);
                    string[] values = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Valor"].Value).ToArray();
                    Assert.Contains("777", values);
                    Assert.Contains("321", values);
                    // Commas become dots so the decimal separator of the running culture does not
                    // matter.
                    Assert.Contains("0.25mA", values.Select(v => v.Replace(',', '.')));
                });
                Assert.Equal("Titulo: Relatório de parametrização", parameters[0]);
                Assert.Contains("NumeroSerie: 1001", parameters);
                Assert.Contains("VersaoFirmware: 1.0", parameters);
                Assert.Contains("DataCalibragem: 10/10/2024", parameters);

                app.Run("miIngles_Click", null, EventArgs.Empty);
                // After switching to English, the first row's description must equal the
                // translated ConfiguracaoMotor.
                parameters = Print(app, grid => Assert.Equal(ClassLanguages.RetornaMensagem("ConfiguracaoMotor"), grid.Rows[0].Cells["Descricao"].Value));
                Assert.Equal("Titulo: Parameterization report", parameters[0]);
            }
        }
    }
}
