using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace appTIIE
{
    /// <summary>
    /// Texts of the program in Portuguese (neutral resource menu.resx), Spanish (menu.es.resx) and
    /// English (menu.en.resx), and the switch between those languages.
    /// </summary>
    public static class ClassLanguages
    {
        /// <summary>
        /// Reads the embedded appTIIE.menu resources. A culture without a satellite assembly falls
        /// back to the neutral Portuguese texts.
        /// </summary>
        private static readonly ResourceManager rmMenu =
            new ResourceManager("appTIIE.menu", typeof(ClassLanguages).Assembly);

        /// <summary>
        /// Returns the text of sKey in the current UI culture. A key missing from every resource
        /// comes back as the key itself, so the gap shows on screen instead of an empty text.
        /// </summary>
        public static string RetornaMensagem(string sKey)
        {
            return rmMenu.GetString(sKey, Thread.CurrentThread.CurrentUICulture) ?? sKey;
        }

        /// <summary>
        /// Switches the texts (UI culture) and the number and date formats (culture) to sCulture,
        /// e.g. "pt-BR", "es-ES" or "en-US". The form does not change here: the caller re-sets its
        /// texts afterwards.
        /// </summary>
        public static void ChangeCulture(Form form, string sCulture)
        {
            CultureInfo ciCulture = new CultureInfo(sCulture);
            Thread.CurrentThread.CurrentUICulture = ciCulture;
            Thread.CurrentThread.CurrentCulture = ciCulture;
        }
    }
}
