using System;

namespace ModelosWord.Clases
{
    /// <summary>
    /// Numbers in Spanish words, as the deeds write them.
    /// </summary>
    public static class Numalet
    {
        static readonly string[] Unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
            "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve",
            "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete",
            "veintiocho", "veintinueve" };
        static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos",
            "seiscientos", "setecientos", "ochocientos", "novecientos" };

        /// <summary>
        /// An amount in the current culture: its whole part in words followed by its cents in the
        /// fixed 12 characters "con 00/100.-", which callers cut off when they want the words alone.
        /// </summary>
        public static string ToCardinal(string Numero)
        {
            decimal Valor = Math.Round(Math.Abs(Convert.ToDecimal(Numero)), 2);
            long Entero = (long)Math.Truncate(Valor);
            return ToCardinal(Entero) + " con " + ((int)((Valor - Entero) * 100)).ToString("00") + "/100.-";
        }

        /// <summary>
        /// The words alone: 1970 gives "mil novecientos setenta".
        /// </summary>
        public static string ToCardinal(long Numero)
        {
            if (Numero < 30) return Unidades[Numero];
            if (Numero < 100) return Decenas[Numero / 10] + (Numero % 10 > 0 ? " y " + Unidades[Numero % 10] : "");
            if (Numero == 100) return "cien";
            if (Numero < 1000) return Centenas[Numero / 100] + Resto(Numero % 100);
            if (Numero < 1000000) return (Numero / 1000 == 1 ? "" : Apocope(ToCardinal(Numero / 1000)) + " ") + "mil" + Resto(Numero % 1000);
            return (Numero / 1000000 == 1 ? "un millón" : Apocope(ToCardinal(Numero / 1000000)) + " millones") + Resto(Numero % 1000000);
        }

        static string Resto(long Numero)
        {
            return Numero > 0 ? " " + ToCardinal(Numero) : "";
        }

        // "uno" before "mil" or "millones" is "un": veintiún mil, treinta y un millones.
        static string Apocope(string Texto)
        {
            if (Texto.EndsWith("veintiuno")) return Texto.Substring(0, Texto.Length - 3) + "ún";
            return Texto.EndsWith("uno") ? Texto.Substring(0, Texto.Length - 1) : Texto;
        }
    }
}
