using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModelosWord.Tests
{
    /// <summary>
    /// Starts the program as a user does (its own Main, with the start's arguments) on one UI
    /// thread, and runs each step of a test on a WinForms timer tick while the program runs.
    /// A step that opens a modal dialog is still running when the next step runs, which answers
    /// it. After the last step every open form is closed.
    /// </summary>
    public static class Programa
    {
        static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();

        static Programa()
        {
            var hilo = new Thread(() => { foreach (var a in cola.GetConsumingEnumerable()) a(); });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
        }

        public static void Correr(string argumentos, params Action[] pasos)
        {
            Exception error = null;
            var hecho = new ManualResetEventSlim();
            cola.Add(() =>
            {
                ThreadExceptionEventHandler capturar = (s, e) => { if (error == null) error = e.Exception; };
                Application.ThreadException += capturar;
                var timers = new System.Collections.Generic.List<System.Windows.Forms.Timer>();
                Action<int> programar = null;
                programar = i =>
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timers.Add(timer);
                    timer.Tick += (s, e) =>
                    {
                        if (error == null && i < pasos.Length)
                        {
                            // The next step gets its own timer, which ticks even while this step
                            // waits in a modal dialog.
                            timer.Stop();
                            programar(i + 1);
                            try { pasos[i](); } catch (Exception ex) { if (error == null) error = ex; }
                            return;
                        }
                        var abierto = Application.OpenForms.Cast<Form>().LastOrDefault();
                        if (abierto == null) return;
                        if (abierto.Modal) abierto.DialogResult = DialogResult.Cancel;
                        else abierto.Close();
                    };
                    timer.Start();
                };
                programar(0);
                try { typeof(frmEscritosW).Assembly.EntryPoint.Invoke(null, new object[] { argumentos.Split(' ') }); }
                catch (TargetInvocationException ex) { if (error == null) error = ex.InnerException; }
                timers.ForEach(t => t.Dispose());
                Application.ThreadException -= capturar;
                hecho.Set();
            });
            if (!hecho.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("El programa no terminó");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Form<T>() where T : Form
        {
            var f = Application.OpenForms.OfType<T>().LastOrDefault();
            Assert.True(f != null, typeof(T).Name + " no está abierto");
            return f;
        }

        /// <summary>Answers the open message box and returns its text.</summary>
        public static string Responder(DialogResult respuesta)
        {
            var caja = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
            Assert.True(caja != null, "No hay mensaje abierto");
            var texto = (string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
            caja.DialogResult = respuesta;
            return texto;
        }

        /// <summary>A control or field of the form, by its name in the Designer.</summary>
        public static T Ctl<T>(Form f, string nombre)
        {
            return (T)f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>What a click on a grid cell does: the cell becomes current and CellClick runs.</summary>
        public static void Clic(DataGridView grilla, int fila, string columna)
        {
            grilla.CurrentCell = grilla.Rows[fila].Cells[columna];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grilla, new object[] { new DataGridViewCellEventArgs(grilla.Columns[columna].Index, fila) });
        }

        /// <summary>The first column of the first row of SQL, read from the program's database.</summary>
        public static object Valor(string sql)
        {
            using (var conn = new SqlConnection(ConfigurationManager.AppSettings["WBaseMG"]))
            {
                conn.Open();
                return new SqlCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>
        /// How many connections the database has open: the stand-in's PostgreSQL holds one for
        /// each SqlClient connection, in use or waiting in its pool.
        /// </summary>
        static int Conexiones() => Convert.ToInt32(Valor("SELECT COUNT(*) FROM pg_stat_activity WHERE datname = 'modelosword'"));

        /// <summary>
        /// Starts the program on a connection pool of its own, so that it reuses no connection
        /// that earlier tests left waiting (those are closed first), with the Compraventa
        /// template's data items reaching every branch that opens a connection: the table item
        /// (Forma de pago) finds no value, the yes/no item (Gravámenes) has a check query, and
        /// item 20 (the parties of code 1) is asked too. Then the screen T changes its template
        /// and back, which loads the data again, and no more connections may be open than before.
        /// </summary>
        public static void RecargarNoDejaConexionesAbiertas<T>(string argumentos) where T : Form
        {
            var cadena = typeof(frmEscritosW).Assembly.GetType("ModelosWord.Program+Variables").GetField("WBaseMG");
            object conexion = cadena.GetValue(null);
            cadena.SetValue(null, conexion + ";Application Name=" + Guid.NewGuid());
            Valor("UPDATE T_SOLICITAR_DATOS SET SELECT_DATO = 'SELECT C_FORMA_PAGO AS CAMPO FROM ASUNTOS WHERE C_ASUNTO = # AND C_FORMA_PAGO = 0' WHERE C_DATO = 3");
            Valor("UPDATE T_SOLICITAR_DATOS SET SELECT_DATO = 'SELECT C_ASUNTO FROM ASUNTOS WHERE C_ASUNTO = #' WHERE C_DATO = 5");
            Valor("INSERT INTO T_SOLICITAR_DATOS VALUES (20, 'Partes principales', 'Y', '', '', '', '', '', '', '0', '', '')");
            Valor("INSERT INTO SOLICITAR_DATOS_ESCRITOS VALUES (1, 20, 6)");
            SqlConnection.ClearAllPools();
            try
            {
                Correr(argumentos, () =>
                {
                    int antes = Conexiones();
                    var cboEscrito = Ctl<ComboBox>(Form<T>(), "cboEscrito");
                    cboEscrito.SelectedIndex = 1;
                    cboEscrito.SelectedIndex = 0;
                    Assert.Equal(antes, Conexiones());
                });
            }
            finally
            {
                cadena.SetValue(null, conexion);
                Valor("UPDATE T_SOLICITAR_DATOS SET SELECT_DATO = 'SELECT C_FORMA_PAGO AS CAMPO FROM ASUNTOS WHERE C_ASUNTO = #' WHERE C_DATO = 3");
                Valor("UPDATE T_SOLICITAR_DATOS SET SELECT_DATO = '' WHERE C_DATO = 5");
                Valor("DELETE FROM SOLICITAR_DATOS_ESCRITOS WHERE C_DATO = 20");
                Valor("DELETE FROM T_SOLICITAR_DATOS WHERE C_DATO = 20");
            }
        }

        public static DataGridViewRow Fila(DataGridView grilla, string columna, string valor)
        {
            var fila = grilla.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[columna].Value) == valor);
            Assert.True(fila != null, "No hay fila con " + columna + " = " + valor);
            return fila;
        }
    }
}
