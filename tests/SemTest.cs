/*
 * Runs Sem.ZerosADireta on each value after switching the current culture, and checks it returns
 * the expected count.
 */
using System.Globalization;
using Xunit;

namespace VelraTra
{
    public class SemTest
    {
        [Theory]
        [InlineData("es-ES", 1.25, 2)]
        [InlineData("en-US", 1.25, 2)]
        [InlineData("en-US", 3.0, 0)]
        [InlineData("en-US", 0.123456789, 6)]
        public void ZerosADireta(string cultura, double valor, int decimales)
        {
            // Both es-ES and en-US cases pass 1.25 and expect 2.
            CultureInfo.CurrentCulture = new CultureInfo(cultura);
            Assert.Equal(decimales, new Sem().ZerosADireta(valor));
        }
    }
}
