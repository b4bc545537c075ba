/*
 * Drives the deed flow for case 125 from the questions screen through the grid's "Generar WORD"
 * button. It then checks three results: the file written into DocAsuntos, the last line of the
 * Word log and the row added to DOCUMENTOS. Generar passes Correr the steps in the order the
 * screens come up: the questions screen's Agregar, the Word button, a Yes answer, the name form
 * and the closing OK message, whose text it returns. Counting the A00125*.doc files and the
 * DOCUMENTOS rows before and after a run shows whether anything was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ModelosWord.CapaModelos;
using Xunit;
using static ModelosWord.Tests.Programa;

namespace ModelosWord.Tests
{
    /// <summary>"Generar WORD" on frmEscritosGrilla, through the whole flow from the start.</summary>
    public class EscritoTests
    {
        static readonly string Carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocAsuntos");
        /// <summary>
        /// The log path comes from MODELOSWORD_WORD_LOG, or this fixed path when the variable is
        /// unset; the test expects its last line to end with the new file name.
        /// </summary>
        static readonly string Word = Environment.GetEnvironmentVariable("MODELOSWORD_WORD_LOG") ?? "/tmp/modelosword-word.log";
        static frmEscritosGrilla G => Form<frmEscritosGrilla>();
        /// <summary>
        /// The next file number is derived from this count, so stray files matching the pattern in
        /// DocAsuntos shift the expected names.
        /// </summary>
        static int Escritos() => Directory.GetFiles(Carpeta, "A00125*.doc").Length;
        static int Documentos() => Convert.ToInt32(Valor("SELECT COUNT(*) FROM DOCUMENTOS WHERE C_ASUNTO = 125"));
        static void GenerarWord() => Ctl<ToolStripButton>(G, "bWord").PerformClick();

        static string Generar(string nombre)
        {
            string mensaje = null;
            // The final step runs after the OK answer and expects the grid form to have closed
            // once the document is done.
            Correr("125 1 1", GrillaTests.Preguntas, GenerarWord, () => Responder(DialogResult.Yes), () =>
            {
                var f = Form<frmWORD>();
                Ctl<TextBox>(f, "txtNombre").Text = nombre;
                Ctl<Button>(f, "Aceptar").PerformClick();
            }, () => mensaje = Responder(DialogResult.OK), () => { },
               () => Assert.Empty(Application.OpenForms.OfType<frmEscritosGrilla>()));
            return mensaje;
        }

        [Fact]
        public void GenerarWordEscribeAbreYRegistraElEscrito()
        {
            // Example: with two A00125 files already present, n is 3 and the expected name is
            // A00125003.doc.
            int n = Escritos() + 1;
            string archivo = "A00125" + n.ToString("000") + ".doc";
            // The expected message joins the base directory, with any trailing slash dropped, to a
            // backslash path.
            Assert.Equal(@"Se ha generado con éxito el Escrito: " + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + @"\DocAsuntos\" + archivo,
                Generar("Compraventa Pérez a Gómez"));
            string escrito = File.ReadAllText(Path.Combine(Carpeta, archivo));
            // Template tokens are written in square brackets, so no "[" left means every token was
            // replaced.
            Assert.DoesNotContain("[", escrito);
            // The file is RTF, so accented letters are matched in their escaped form rather than
            // as plain characters.
            Assert.Contains(@"ESCRITURA N\'daMERO DOSCIENTOS CUARENTA Y CINCO . COMPRAVENTA.", escrito);
            Assert.Contains(@"En la ciudad de La Plata, a los quince de diciembre de dos mil veintis\u233?is, ante m\'ed, RICARDO MART\u205?N FERN\u193?NDEZ,", escrito);
            Assert.Contains(@"COMPARECEN:  *** Juan Carlos P\u233?rez, de nacionalidad argentina, nacido el dos de julio", escrito);
            Assert.Contains("en adelante EL VENDEDOR;", escrito);
            // The double spaces are part of the expected text.
            Assert.Contains("Y el vendedor dice: que vende a la compradora el inmueble de una superficie de TRESCIENTOS  METROSCINCO  DECIMETROS CUADRADOS, "
                + "partida CERO CINCO CINCO -UNO DOS TRES CUATRO CINCO SEIS , en la suma de PESOS 150.000 (ciento cincuenta mil con 00/100.-), "
                + "precio de PESOS 150000,00 que el vendedor declara haber recibido en La Plata de la compradora.", escrito);
            Assert.Contains("queda obligada en", escrito);
            Assert.Contains("firmado el 15 de diciembre de 2026.", escrito);
            Assert.EndsWith(@"Expido el presente testimonio el 15/12/2026. LEO Y FIRMAN ANTE M\'cd, DOY FE.\par" + "\n}", escrito);
            Assert.EndsWith(archivo, File.ReadAllLines(Word).Last());
            Assert.Equal("Compraventa Pérez a Gómez", Valor("SELECT DESCRIPCION FROM DOCUMENTOS WHERE NOMBRE = '" + archivo + "'"));

            // A second run must take the next number, n + 1, rather than overwrite the first file.
            Generar("Segunda copia");
            Assert.True(File.Exists(Path.Combine(Carpeta, "A00125" + (n + 1).ToString("000") + ".doc")));
            Assert.Equal(n + 1, Escritos());
        }

        [Fact]
        public void UnNumeroConPuntoSeAvisaYNoSeEscribe()
        {
            int antes = Escritos();
            string mensaje = null;
            // "300.5" is put into the Superficie field before the Word button is clicked, so the
            // point check fires before any file is written.
            Correr("125 1 1", GrillaTests.Preguntas,
                () => Fila(G.dgRTFE, "Descripcion", "Superficie").Cells["Contenido"].Value = "300.5",
                GenerarWord, () => mensaje = Responder(DialogResult.OK),
                () => Assert.NotEmpty(Application.OpenForms.OfType<frmEscritosGrilla>()));
            Assert.Equal("No puede ingresar números con puntos. Utilice la coma para decimales", mensaje);
            Assert.Equal(antes, Escritos());
        }

        [Fact]
        public void CancelarElNombreNoEscribeNada()
        {
            // Cancelling on the name form must leave both the file count and the DOCUMENTOS count
            // unchanged.
            int antes = Escritos(), registrados = Documentos();
            Correr("125 1 1", GrillaTests.Preguntas, GenerarWord, () => Responder(DialogResult.Yes),
                () => Ctl<Button>(Form<frmWORD>(), "Cancelar").PerformClick(),
                () => Assert.NotEmpty(Application.OpenForms.OfType<frmEscritosGrilla>()));
            Assert.Equal(antes, Escritos());
            Assert.Equal(registrados, Documentos());
        }
    }
}
