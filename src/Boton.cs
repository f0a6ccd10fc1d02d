/*
 * Holds a touch rectangle by two corners, tests points against it, and carries a handler for a
 * touch action.
 */
namespace cyvilix
{
    public class Boton
    {
        public Punto SupIzq { get; set; }
        public Punto InfDer { get; set; }

        public delegate void DelPulsacion(Android.Views.MotionEventActions direccion);
        public DelPulsacion delPulsacion { get; set; }

        public Boton(Punto supIzq, Punto infDer)
        {
            SupIzq = supIzq;
            InfDer = infDer;
        }

        public bool HaSidoPulsado(Punto pulsacion)
        {
            // Bounds are strict, so a touch exactly on an edge counts as outside.
            return pulsacion.X > SupIzq.X && pulsacion.X < InfDer.X && pulsacion.Y > SupIzq.Y && pulsacion.Y < InfDer.Y;
        }
    }
}
