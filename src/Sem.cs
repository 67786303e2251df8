using System;
using System.Globalization;

using System.Runtime.InteropServices;

namespace VelraTra
{
    [Guid("BA988C53-D048-433e-809A-0719E8696D5E")]
    public interface InterfaceTest
    {        
        // Devuelve el número de decimales para Visual Basic.
        // Solo se pueden tomar 6 decimales debido a la precisión en VB6
        [DispId(1)]
        int ZerosADireta(double Valor);
    }

    [Guid("DA96FB9A-7DDC-447C-A5C5-567EDB11101B"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface EventsTest
    {
    }

    [ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(EventsTest)), 
     Guid("2D940DDB-BB03-4a0f-A549-8550122D366B")]
    public class Sem : InterfaceTest
    {
        public Sem(){}

        public int ZerosADireta(double Valor) {
            int decimales = 0;
            string separador = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            // ToString follows the current culture, so where the decimal separator is a period
            // that separator is sought, not a comma.
            if (Valor.ToString().IndexOf(separador) > 0)
            {
                // The substring starts after the separator, so 1,25 gives "25" and returns 2; the cap of 6
                // applies to this count.
                string s = Valor.ToString().Substring(Valor.ToString().IndexOf(separador) + separador.Length);
                if ((s.Length) > 6)
                {
                    decimales = 6;
                }
                else
                {
                    decimales = s.Length;
                }
            }
            return decimales;
        }        
    }
}
