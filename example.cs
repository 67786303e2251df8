#:project src
// Plays the VB6 program's part: creates Sem and prints ZerosADireta for each value given.
foreach (string valor in args)
    Console.WriteLine(new VelraTra.Sem().ZerosADireta(double.Parse(valor)));
