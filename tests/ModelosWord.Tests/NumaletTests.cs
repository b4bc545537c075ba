/*
 * Checks that Numalet.ToCardinal turns whole numbers and amount strings into Spanish words,
 * including apocopated forms such as "veintiún" and "un millón".
 */
using ModelosWord.Clases;
using Xunit;

namespace ModelosWord.Tests
{
    /// <summary>The number words the deed writes.</summary>
    public class NumaletTests
    {
        [Theory]
        [InlineData(0, "cero")]
        [InlineData(16, "dieciséis")]
        [InlineData(45, "cuarenta y cinco")]
        [InlineData(100, "cien")]
        [InlineData(101, "ciento uno")]
        [InlineData(1970, "mil novecientos setenta")]
        [InlineData(21000, "veintiún mil")]
        [InlineData(31500, "treinta y un mil quinientos")]
        [InlineData(1000000, "un millón")]
        [InlineData(2300001, "dos millones trescientos mil uno")]
        public void LasPalabrasSiguenLasReglasDelCastellano(long numero, string palabras)
        {
            Assert.Equal(palabras, Numalet.ToCardinal(numero));
        }

        [Fact]
        public void UnImporteLlevaSusCentavosEnDoceCaracteres()
        {
            // "1500,5" takes the comma as the decimal mark, giving 50 cents. In "150.000" the
            // point is read as a thousands mark, giving 150000 with 00 cents.
            Assert.Equal("mil quinientos con 50/100.-", Numalet.ToCardinal("1500,5"));
            Assert.Equal("ciento cincuenta mil con 00/100.-", Numalet.ToCardinal("150.000"));
        }
    }
}
