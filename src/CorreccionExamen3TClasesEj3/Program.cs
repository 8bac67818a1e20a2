/*
 * Either records a new card from console input when the only argument is nueva, or shuffles the
 * loaded cards and prints the Geografia question of four draws.
 */
using System;

namespace CorreccionExamen3TClasesEj3
{
    class Program
    {
        static void Main(string[] args)
        {
            // Con el argumento nueva crea una tarjeta y termina
            if (args.Length == 1 && args[0] == "nueva")
            {
                new TarjetaPreguntas();
                return;
            }

            Trivial t = new Trivial();

            t.DesordenaTarjetas();

            for (int i = 0; i < 4; i++)
            {
                TarjetaPreguntas tp = t.RobaTarjeta();
                // This is null only when no .trivial file was loaded; draws cycle, so two cards
                // give A, B, A, B.
                if (tp == null)
                {
                    Console.WriteLine("No hay tarjetas en la carpeta");
                    break;
                }
                Console.WriteLine(tp.LeePregunta(Categoria.Geografia));

            }

            Console.ReadKey();
        }
    }
}
