/*
 * Tests for drawing trivia cards and reading their questions and answers, each run in its own
 * empty temporary folder that is made the current directory and then restored and deleted in
 * Dispose. Cards are created by feeding typed console input to the card constructor, so each test
 * controls exactly which card files exist.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace CorreccionExamen3TClasesEj3
{
    // Una sola clase: las pruebas cambian la carpeta actual y la consola y no van en paralelo
    public class TrivialTests : IDisposable
    {
        String carpetaAnterior = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets a fresh empty folder and no
        /// cards leak between tests.
        /// </summary>
        String carpeta = Directory.CreateTempSubdirectory().FullName;

        public TrivialTests()
        {
            Directory.SetCurrentDirectory(carpeta);
        }

        public void Dispose()
        {
            // Restoring the previous directory first keeps the process from sitting inside the
            // folder being deleted.
            Directory.SetCurrentDirectory(carpetaAnterior);
            Directory.Delete(carpeta, true);
        }

        // Crea una tarjeta con el propio código del programa, tecleando por la consola
        static void CreaTarjeta(String nombre)
        {
            String entrada = "";
            for (int i = 0; i < 6; i++)
            {
                // For "a" and i = 0 this types "a pregunta 0" then "a respuesta 0", giving six
                // pairs, one per category in order.
                entrada += nombre + " pregunta " + i + "\n" + nombre + " respuesta " + i + "\n";
            }
            // The last typed line is the file name, so the card lands in the current temporary
            // folder.
            Console.SetIn(new StringReader(entrada + nombre + ".trivial\n"));
            new TarjetaPreguntas();
        }

        [Fact]
        public void RobaCuatroTarjetasYLaCuartaRepiteLaPrimera()
        {
            // Sin tarjetas en la carpeta no se roba ninguna
            Assert.Null(new Trivial().RobaTarjeta());

            CreaTarjeta("a");
            CreaTarjeta("b");
            CreaTarjeta("c");

            Trivial t = new Trivial();
            t.DesordenaTarjetas();
            String[] robadas = new String[4];
            for (int i = 0; i < 4; i++)
            {
                robadas[i] = t.RobaTarjeta().LeePregunta(Categoria.Geografia);
            }

            // Sorting makes the shuffle order irrelevant: the first three draws must be all three
            // cards once.
            Assert.Equal(new[] { "a pregunta 0", "b pregunta 0", "c pregunta 0" }, robadas[..3].Order());
            // With three cards, the fourth draw wraps back to the first.
            Assert.Equal(robadas[0], robadas[3]);
        }

        [Fact]
        public void LaTarjetaNuevaGuardaLoTecleadoEnCadaCategoria()
        {
            CreaTarjeta("nueva");

            TarjetaPreguntas tp = new Trivial().RobaTarjeta();
            foreach (Categoria c in Enum.GetValues<Categoria>())
            {
                // (int)c is the typed pair index.
                Assert.Equal("nueva pregunta " + (int)c, tp.LeePregunta(c));
                Assert.Equal("nueva respuesta " + (int)c, tp.LeeRespuesta(c));
            }
        }

        [Fact]
        public void UnaCategoriaFueraDeLaListaDaError()
        {
            CreaTarjeta("a");

            // 6 is one past the six typed categories.
            Exception e = Assert.Throws<Exception>(() => new Trivial().RobaTarjeta().LeePregunta((Categoria)6));
            Assert.Equal("Error en la categoría", e.Message);
        }
    }
}
