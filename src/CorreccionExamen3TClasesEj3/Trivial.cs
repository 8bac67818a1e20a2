using System;
using System.Collections.Generic;
using System.Linq;

namespace CorreccionExamen3TClasesEj3
{
    class Trivial
    {
        List<TarjetaPreguntas> listaTarjetas;

        static Random r = new Random();

        public Trivial()
        {
            // Inicializa la lista con tarjetas que hay en la carpeta

            listaTarjetas = new List<TarjetaPreguntas>();

            // Relative to the current working directory, not the executable's folder.
            string[] nombresFicheros = System.IO.Directory.GetFiles(".", "*.trivial");

            for (int i = 0; i < nombresFicheros.Length; i++)
            {
                TarjetaPreguntas tp = new TarjetaPreguntas(nombresFicheros[i]);
                this.listaTarjetas.Add(tp);
            }
        }

        /// <summary>
        /// Each pass moves a uniformly chosen card from the copy, so every order is equally likely;
        /// an empty deck stays empty.
        /// </summary>
        public void DesordenaTarjetas()
        {
            // Copia la lista a una temporal
            int pos;
            List<TarjetaPreguntas> listaTemporal = new List<TarjetaPreguntas>(this.listaTarjetas);
            // Borra la lista
            this.listaTarjetas.Clear();
            // Va sacando tarjetas de forma aleatoria de la lista temporal y
            // añadiéndolas a la lista original
            while (listaTemporal.Count > 0)
            {
                // Sacar tarjeta aleatoria
                pos = r.Next(listaTemporal.Count);
                this.listaTarjetas.Add(listaTemporal[pos]);
                listaTemporal.RemoveAt(pos);
            }
        }

        /// <summary>
        /// The deck never shrinks: the drawn card goes to the bottom, so with A, B, C four draws
        /// give A, B, C, A. Returns null only when no files were loaded.
        /// </summary>
        public TarjetaPreguntas RobaTarjeta()
        {
            // Sin tarjetas no hay nada que robar
            if (this.listaTarjetas.Count == 0)
            {
                return null;
            }
            // Coge la tarjeta de arriba
            TarjetaPreguntas aux = this.listaTarjetas[0];
            // La borra de su posición inicial
            this.listaTarjetas.RemoveAt(0);
            // Y la reinserta al final
            this.listaTarjetas.Add(aux);
            // Devuelve la tarjeta
            return aux;
        }

    }
}
