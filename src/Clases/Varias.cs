using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ModelosWord.Clases
{
    public static class Varias
    {
        /// <summary>
        /// Binds the combo to the rows of SQL, which returns C_ID and DESCRIPCION. The data source
        /// goes first and the selection stays where the binding leaves it.
        /// </summary>
        public static void Cargo_Combo(ComboBox Combo, string SQL, string DescTabla)
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter adaptador = new SqlDataAdapter(SQL, conn);
            DataTable dt = new DataTable(DescTabla);

            adaptador.Fill(dt);
            Combo.DataSource = dt;
            Combo.DisplayMember = "DESCRIPCION";
            Combo.ValueMember = "C_ID";
        }

        public static bool EsNumero(string Texto)
        {
            try
            {
                Convert.ToDouble(Texto);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool EsFecha(string Texto)
        {
            try
            {
                Convert.ToDateTime(Texto);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
