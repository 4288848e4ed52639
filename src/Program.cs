using System;
using System.Windows.Forms;

namespace appTIIE
{
    static class Program
    {
        /// <summary>
        /// The first argument is the execution mode: none or 0 opens in file mode, 1 in
        /// communication mode.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormTIIE formTIIE = new FormTIIE();
            formTIIE.IModoExecucao = (args.Length > 0) ? Convert.ToInt32(args[0]) : 0;
            Application.Run(formTIIE);
        }
    }
}
