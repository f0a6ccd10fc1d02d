/*
 * Keeps the state of one game: mode flags, animation flags, timers, misses and the score. It also
 * keeps the two best scores and the sound setting, which share one file in the app's files folder.
 * The constructor loads that file, creating it with zero records and sound on when it is absent.
 * Setting the score or the sound rewrites the whole file, and a new best score also fires the
 * record delegate.
 */
using System;
using System.IO;

namespace cyvilix
{
    class Juego
    {
        public delegate void DelRecord();

        public DelRecord delRecord { get; set; }
        public EnumTipoJuego TipoJuego { get; set; }
        public bool EnJuego { get; set; }
        public bool EnPausa { get; set; }
        public bool EnDemo { get; set; }
        public bool EnEspera { get; set; }
        public bool EnAnimacionPausa { get; set; }

        public int Pulso { get; set; }
        public int EsperaTimer { get; set; }
        public int TimerActual { get; set; }

        const int TIMER_NORMAL = 120;
        public int PuntoAnotar { get; set; }

        public string MarcadorEtiqueta { get; set; }
        int _puntos;
        /// <summary>
        /// Outside demo mode, a score above the current game type's record replaces that record,
        /// rewrites the file with both records and the sound flag, then calls delRecord. For
        /// example, a score of 12 against a RecordA of 10 in GameA stores 12#RecordB#S.
        /// </summary>
        public int MarcadorPuntos
        {
            get { return _puntos; }
            set {
                _puntos = value;
                if (EnDemo)
                    return;
                switch (TipoJuego)
                {
                    case EnumTipoJuego.GameA:
                        if (_puntos > RecordA)
                        {
                            RecordA = value;
                            File.WriteAllText(PathPuntuacion, RecordA.ToString() + "#" + RecordB.ToString() + "#" + (_sonido ? "S" : "N"));
                            delRecord();
                        }
                        break;
                    case EnumTipoJuego.GameB:
                        if (_puntos > RecordB)
                        {
                            RecordB = value;
                            File.WriteAllText(PathPuntuacion, RecordA.ToString() + "#" + RecordB.ToString() + "#" + (_sonido ? "S" : "N"));
                            delRecord();
                        }
                        break;
                }
            }
        }
        public int RecordA { get; set; }
        public int RecordB { get; set; }
        public bool NuevoRecordProcesado { get; set; }
        public int Fallos { get; set; }
        public bool EnAnimacionFallo { get; set; }
        public bool EnAnimacionCamionCarga {get; set;}
        public bool EnAnimacionMarcador { get; set; }
        public bool EnAnimacionMiss { get; set; }
        public bool EnAnimacionHumo { get; set; }

        /// <summary>
        /// The file text is RecordA, RecordB, then S or N for sound, joined by #, as in 0#0#S.
        /// </summary>
        public string PathPuntuacion { get { return Android.App.Application.Context.FilesDir.Path + "/pts.rcd"; } }
        public Punto Pulsacion { get; set; }

        bool _sonido;
        public bool Sonido
        {
            get { return _sonido; }
            set
            {
                _sonido = value;
                File.WriteAllText(PathPuntuacion, RecordA.ToString() + "#" + RecordB.ToString() + "#" + (_sonido ? "S" : "N"));
            }
        }

        public Juego()
        {
            if (!File.Exists(PathPuntuacion))
            {
                File.WriteAllText(PathPuntuacion, "0#0#S");
            }

            // Expects at least three #-separated parts with the first two integers, as written by
            // the score and sound setters.
            string[] valores = File.ReadAllText(PathPuntuacion).Split("#");
            RecordA = int.Parse(valores[0]);
            RecordB = int.Parse(valores[1]);
            _sonido = valores[2] == "S";

            Pulso = 0;
            EsperaTimer = 0;
            TimerActual = TIMER_NORMAL;
            NuevoRecordProcesado = false;
            EnDemo = false;
            Fallos = 0;
            PuntoAnotar = 1;
            Pulsacion = new Punto(0,0);
            _puntos = 0;
            MarcadorPuntos = 0;
            MarcadorEtiqueta = null;
        }

        /// <summary>
        /// Counts a miss, starts the pause and failure animations, and resets scoring state: points
        /// per score go back to 1 and the label is cleared.
        /// </summary>
        public void NuevoFallo()
        {

            EnAnimacionPausa = true;
            EnAnimacionFallo = true;
            EnAnimacionMiss = false;
            Fallos++;
            PuntoAnotar = 1;
            MarcadorEtiqueta = null;
            EnAnimacionMarcador = false;
        }

        public void InicializarPulso()
        {
            // Restarts the pulse count at 1 unless it has reached 6 or more, in which case it
            // stays pinned at 6.
            Pulso = Pulso < 6 ? 1 : 6;
        }
        public void InicializarTimer()
        {
            TimerActual = TIMER_NORMAL;
        }

        public void EsperarTimer() {
            EsperaTimer = 10;
        }

    }
}
