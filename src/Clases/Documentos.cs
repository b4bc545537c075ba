using System.Diagnostics;

namespace ModelosWord.Clases
{
    public static class Documentos
    {
        /// <summary>
        /// Opens the document in Word.
        /// </summary>
        public static void Abrir_Word(string Archivo)
        {
            Process.Start("WINWORD.EXE", "\"" + Archivo + "\"");
        }
    }
}
