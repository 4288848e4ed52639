/*
 * Switches the language from the menu and the flag panels, then checks a sample of controls of
 * every kind against the program's own menu resources. Each switch saves its number in the
 * registry: 1 for pt-BR, 2 for es-ES and 3 for en-US. A later App started with a null language
 * shows the saved one.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace appTIIE.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Reads the same resource set the program embeds, so expected texts need no copies in the
        /// test.
        /// </summary>
        private static readonly ResourceManager menu = new ResourceManager("appTIIE.menu", typeof(FormTIIE).Assembly);

        private static string Saved()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\appTIIE"))
                return (string)key.GetValue("LanguageNumberTIIE");
        }

        private static void AssertLanguage(App app, string sCulture)
        {
            // Each check asks the resources for one culture explicitly, independent of the
            // thread's culture.
            Func<string, string> text = key => menu.GetString(key, new CultureInfo(sCulture));
            Assert.Equal(text("AbrirArquivos"), Ui.Call(() => app.Get<ToolStripMenuItem>("miFileOpen").Text));
            Assert.Equal(text("ParametersReceive"), Ui.Call(() => app.Get<ToolStripButton>("btnRX").ToolTipText));
            Assert.Equal(text("ConfiguracaoMotor"), app.Text("btnPage01"));
            Assert.Equal(text("LogicaAcionamentoReles"), app.Text("gpbLAR"));
            Assert.Equal(text("Fechar"), app.Text("rdbLAC_Close"));
            Assert.Equal(text("Inversa"), app.Text("rdbLAR_I1AL2"));
            Assert.Equal(text("Nenhuma"), Ui.Call(() => app.Get<ComboBox>("cmbParidade").Items[0]));
            Assert.Equal(text("LanguageToolTipSpain"), Ui.Call(() => app.Get<ToolTip>("myToolTip").GetToolTip(app.Get<Control>("pnlFlagSpain"))));
            Assert.Equal(text("StatusExecutar"), Ui.Call(() => app.Get<ToolStripButton>("tsbStatusRun").Text));
        }

        [Fact]
        public void MenuAndFlagsSwitchTheLanguageAndTheNextStartKeepsIt()
        {
            using (App app = new App(0))
            {
                AssertLanguage(app, "pt-BR");
                int iBaudRate = Ui.Call(() => app.Get<ComboBox>("cmbVCS").SelectedIndex);
                app.Run("miEspanhol_Click", null, EventArgs.Empty);
                AssertLanguage(app, "es-ES");
                Assert.Equal("2", Saved());
                app.Run("pnlFlagUSA_Click", null, EventArgs.Empty);
                AssertLanguage(app, "en-US");
                Assert.Equal("3", Saved());
                // Switching languages leaves cmbVCS on the same index.
                Assert.Equal(iBaudRate, Ui.Call(() => app.Get<ComboBox>("cmbVCS").SelectedIndex));
            }
            // Null leaves the registry at 3, so this start must come up in English.
            using (App app = new App(0, null))
            {
                AssertLanguage(app, "en-US");
                app.Run("miPortugues_Click", null, EventArgs.Empty);
                AssertLanguage(app, "pt-BR");
                Assert.Equal("1", Saved());
            }
        }
    }
}
