/*
 * Six plain data classes, each with public auto-properties and an empty constructor, so every
 * reference starts null, every int 0 and every bool false until other code assigns them; all six
 * carry an int PulsoEjecutar.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Content.Res;
using Xamarin.Essentials;

namespace cyvilix
{
    public class AnimacionPasarCaja
    {
        public ImageView Personaje1 { get; set; }
        public ImageView Personaje2 { get; set; }

        public int PulsoEjecutar { get; set; }

        public AnimacionPasarCaja()
        {
        }
    }
    /// <summary>
    /// None of the five ImageView references is checked for null here.
    /// </summary>
    public class AnimacionCajaRota
    {
        public ImageView CajaExtremo { get; set; }
        public ImageView Personaje { get; set; }
        public ImageView CajaRota { get; set; }

        public ImageView ImagenJefe1 { get; set; }
        public ImageView ImagenJefe2 { get; set; }

        public int PulsoEjecutar { get; set; }

        public AnimacionCajaRota()
        {
        }
    }
    public class AnimacionCamionCarga
    {
        public Sprite Caja { get; set; }
        /// <summary>
        /// A plain int with no range check, so negative values are accepted.
        /// </summary>
        public int NroCajas { get; set; }

        public int PulsoEjecutar { get; set; }

        public AnimacionCamionCarga()
        {
        }
    }
    
    public class AnimacionCamionCompleto
    {
        /// <summary>
        /// False after construction, since the constructor sets nothing.
        /// </summary>
        public bool Activa { get; set; }
        public int PulsoEjecutar { get; set; }
        public Sprite ImagenMario { get; set; }
        public Sprite ImagenLuigi { get; set; }

        public AnimacionCamionCompleto()
        {
        }

    }

    public class AnimacionMarcador
    {
        public int PulsoEjecutar { get; set; }
        public bool EnRecord { get; set; }

        public AnimacionMarcador()
        {
        }

    }
    public class AnimacionMiss
    {
        public int PulsoEjecutar { get; set; }
        /// <summary>
        /// Starts at 0 and has no upper bound here.
        /// </summary>
        public int NroFallos { get; set; }

        public AnimacionMiss()
        {
        }
    }
}
