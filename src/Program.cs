using System;
using System.Configuration;
using System.Windows.Forms;
using ModelosWord.CapaModelos;

namespace ModelosWord
{
    static class Program
    {
        /// <summary>
        /// Values shared by every form of the module: the database, the user, and what one step
        /// hands on to the next.
        /// </summary>
        public static class Variables
        {
            public static string WBaseMG = ConfigurationManager.AppSettings["WBaseMG"];
            public static int WC_Usuario = Convert.ToInt32(ConfigurationManager.AppSettings["WC_Usuario"]);
            public static string NombreModelo;
            public static string WNombreDoc;
            public static string[] txtCompa = new string[20];
        }

        /// <summary>
        /// ModelosWord.exe asunto jurisdiccion registro [inicio|word]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmEscritosW(Convert.ToInt32(args[0]), Convert.ToInt32(args[1]), Convert.ToInt32(args[2]),
                                             args.Length > 3 ? args[3] : ""));
        }
    }
}
