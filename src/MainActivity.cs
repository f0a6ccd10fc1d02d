/*
 * Builds a Juego and three buttons on creation, then routes each touch to them. OnTouchEvent
 * stores the touch point in juego.Pulsacion and calls the delegate of every button that contains
 * it, passing the action. Game buttons start a game of their mode on Down, and the sound button
 * toggles juego.Sonido on Down. A new record reported by Juego sets animacionMarcador.EnRecord.
 * OnTouchEvent relies on OnCreate having filled botones.
 */
using Android.App;
using Android.OS;
using Android.Views;

namespace cyvilix
{
    [Activity(Label = "cyvilix", MainLauncher = true)]
    public class MainActivity : Activity
    {
        Juego juego;
        AnimacionMarcador animacionMarcador;
        Boton[] botones;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            juego = new Juego();
            animacionMarcador = new AnimacionMarcador();
            juego.delRecord = () => animacionMarcador.EnRecord = true;

            // The buttons stack in 100-pixel bands from x 0 to 200, so a touch at (10, 250) falls
            // on the sound button.
            Boton botonGameA = new Boton(new Punto(0, 0), new Punto(200, 100));
            Boton botonGameB = new Boton(new Punto(0, 100), new Punto(200, 200));
            Boton botonSonido = new Boton(new Punto(0, 200), new Punto(200, 300));
            botonGameA.delPulsacion = direccion => Empezar(direccion, EnumTipoJuego.GameA);
            botonGameB.delPulsacion = direccion => Empezar(direccion, EnumTipoJuego.GameB);
            botonSonido.delPulsacion = direccion =>
            {
                if (direccion == MotionEventActions.Down)
                    juego.Sonido = !juego.Sonido;
            };
            botones = new Boton[] { botonGameA, botonGameB, botonSonido };
        }

        void Empezar(MotionEventActions direccion, EnumTipoJuego tipo)
        {
            // Only Down starts a game, so Up or Move over the same button does nothing.
            if (direccion != MotionEventActions.Down)
                return;
            juego.TipoJuego = tipo;
            juego.EnJuego = true;
            juego.MarcadorPuntos = 0;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            juego.Pulsacion = new Punto(e.GetX(), e.GetY());
            foreach (Boton boton in botones)
            {
                if (boton.HaSidoPulsado(juego.Pulsacion))
                    boton.delPulsacion(e.Action);
            }
            // True is returned for every touch, whether or not a button was hit.
            return true;
        }
    }
}
