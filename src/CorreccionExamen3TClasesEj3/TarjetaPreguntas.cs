/*
 * Holds one card of six question and answer pairs, one per Categoria, either typed at the console
 * and written to a file or read back from one. Both constructors size the arrays to six before
 * filling them. The file stores the pairs interleaved as length-prefixed BinaryWriter strings,
 * question then answer, in enum order, so reading must follow the same order.
 */
using System;
using System.IO;

namespace CorreccionExamen3TClasesEj3
{
    /// <summary>
    /// The declaration order gives the values 0 to 5, which match the array indexes used by
    /// LeePregunta, LeeRespuesta and the file layout.
    /// </summary>
    enum Categoria
    {
        Geografia,
        // El _ porque no permite espacios
        Arte_y_Literatura,
        Historia,
        Entretenimiento,
        Ciencias_y_Naturaleza,
        Deportes_y_Pasatiempos
    }

    class TarjetaPreguntas
    {
        String[] preguntas;
        String[] respuestas;

        public TarjetaPreguntas()
        {
            preguntas = new String[6];
            respuestas = new String[6];

            Console.WriteLine("Creando nueva tarjeta");

            // Labels are in the same order as Categoria, so index i prompts for the category with
            // value i.
            String[] etiquetaCategoria = { "Geografía", "Arte y Literatura", "Historia", "Entretenimiento", "Ciencias y Naturaleza", "Deportes y Pasatiempos" };

            for (int i = 0; i < 6; i++)
            {
                Console.WriteLine("Escribe la pregunta de " + etiquetaCategoria[i]);
                preguntas[i] = Console.ReadLine();

                Console.WriteLine("Escribe la respuesta de " + etiquetaCategoria[i]);
                respuestas[i] = Console.ReadLine();
            }

            Console.WriteLine();
            Console.WriteLine("Escribe el nombre del fichero:");
            String nombreFichero = Console.ReadLine();
            GuardaTarjeta(nombreFichero);

        }

        public TarjetaPreguntas(String nombreFichero)
        {
            this.preguntas = new String[6];
            this.respuestas = new String[6];
            this.LeeTarjeta(nombreFichero);
        }

        private void GuardaTarjeta(String nombreFichero)
        {
            int i;
            // FileMode.Create overwrites an existing file of that name.
            FileStream fs = new FileStream(nombreFichero, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            for (i = 0; i < 6; i++)
            {
                bw.Write(preguntas[i]);
                bw.Write(respuestas[i]);
            }
            bw.Close();
            fs.Close();
        }

        private void LeeTarjeta(String nombreFichero)
        {
            int i;
            FileStream fs = new FileStream(nombreFichero, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            // A file with fewer than twelve strings makes ReadString throw.
            for (i = 0; i < 6; i++)
            {
                this.preguntas[i] = br.ReadString();
                this.respuestas[i] = br.ReadString();
            }
            br.Close();
            fs.Close();
        }

        public String LeePregunta(Categoria categoria)
        {
            switch (categoria)
            {
                case Categoria.Geografia:
                    return preguntas[0];
                case Categoria.Arte_y_Literatura:
                    return preguntas[1];
                case Categoria.Historia:
                    return preguntas[2];
                case Categoria.Entretenimiento:
                    return preguntas[3];
                case Categoria.Ciencias_y_Naturaleza:
                    return preguntas[4];
                case Categoria.Deportes_y_Pasatiempos:
                    return preguntas[5];
                // This is reached only for a value cast to Categoria outside 0 to 5.
                default:
                    throw new Exception("Error en la categoría");
            }
        }

        public String LeeRespuesta(Categoria categoria)
        {
            // Indexes by the enum's value, so Historia is 2; an out-of-range value throws
            // IndexOutOfRangeException rather than the switch's Exception.
            return respuestas[(int)categoria];
        }
    }
}
