using System;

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

    [ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(EventsTest)), 
     Guid("2D940DDB-BB03-4a0f-A549-8550122D366B")]
    public class Sem : InterfaceTest
    {
        public Sem(){}

        public int ZerosADireta(double Valor) {
            int decimales = 0;
            // ToString follows the current culture, so where the decimal separator is a period
            // this returns 0.
            if (Valor.ToString().IndexOf(",") > 0)
            {
                // The substring keeps the comma, so 1,25 gives ",25" and returns 3; the cap of 6
                // applies to this count.
                string s = Valor.ToString().Substring(Valor.ToString().IndexOf(","));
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
