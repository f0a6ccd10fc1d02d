/*
 * xUnit tests of Juego's record file pts.rcd, its score and miss rules, the Boton hit test and a
 * full touch through the device launcher. xUnit makes a new class instance per test, so each test
 * gets its own temporary folder. Tests point the static Application.Context at that folder, which
 * is why parallel runs are disabled for the assembly.
 */
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cyvilix.Tests
{
    public class JuegoTests
    {
        readonly string carpeta = Directory.CreateTempSubdirectory().FullName;
        string Pts => Path.Combine(carpeta, "pts.rcd");

        /// <summary>
        /// Context must be set before new Juego, which reads or creates pts.rcd under FilesDir.
        /// With null content no file is written, so Juego starts from its defaults.
        /// </summary>
        Juego Abrir(string contenido = null)
        {
            Android.App.Application.Context = new Android.Content.Context { FilesDir = new Java.IO.File { Path = carpeta } };
            if (contenido != null)
                File.WriteAllText(Pts, contenido);
            return new Juego();
        }

        [Fact]
        public void FicheroDeRecords()
        {
            Abrir();
            // Without a file, construction writes "0#0#S". Read back, "12#34#N" gives record A 12,
            // record B 34 and sound off.
            Assert.Equal("0#0#S", File.ReadAllText(Pts));
            var juego = Abrir("12#34#N");
            Assert.Equal((12, 34, false), (juego.RecordA, juego.RecordB, juego.Sonido));
        }

        /// <summary>
        /// A score of 12 only ties the saved record for GameA and saves nothing. A score of 50
        /// beats the record of the chosen mode alone, rewrites that field and calls delRecord
        /// exactly once.
        /// </summary>
        [Theory]
        [InlineData(EnumTipoJuego.GameA, "50#34#N")]
        [InlineData(EnumTipoJuego.GameB, "12#50#N")]
        public void NuevoRecord(EnumTipoJuego tipo, string guardado)
        {
            var juego = Abrir("12#34#N");
            int llamadas = 0;
            juego.delRecord = () => llamadas++;
            juego.TipoJuego = tipo;
            juego.MarcadorPuntos = 12;
            Assert.Equal("12#34#N", File.ReadAllText(Pts));
            juego.MarcadorPuntos = 50;
            Assert.Equal(guardado, File.ReadAllText(Pts));
            Assert.Equal(1, llamadas);
        }

        [Fact]
        public void EnDemoNoSeGuarda()
        {
            var juego = Abrir("12#34#N");
            // In demo, even a score of 99 leaves the file untouched.
            juego.EnDemo = true;
            juego.MarcadorPuntos = 99;
            Assert.Equal("12#34#N", File.ReadAllText(Pts));
        }

        [Fact]
        public void SonidoGuardaRecords()
        {
            var juego = Abrir("12#34#N");
            // Changing Sonido rewrites the whole file, with S for on.
            juego.Sonido = true;
            Assert.Equal("12#34#S", File.ReadAllText(Pts));
        }

        [Fact]
        public void Fallo()
        {
            var juego = Abrir();
            // A miss counts one failure and resets PuntoAnotar from 5 to 1.
            juego.PuntoAnotar = 5;
            juego.NuevoFallo();
            Assert.Equal((1, 1), (juego.Fallos, juego.PuntoAnotar));
        }

        [Theory]
        [InlineData(5, 1)]
        [InlineData(6, 6)]
        public void Pulso(int antes, int despues)
        {
            var juego = Abrir();
            juego.Pulso = antes;
            juego.InicializarPulso();
            Assert.Equal(despues, juego.Pulso);
        }

        [Fact]
        public void BotonPulsado()
        {
            var boton = new Boton(new Punto(0, 0), new Punto(200, 100));
            Assert.True(boton.HaSidoPulsado(new Punto(10, 50)));
            // x 200, the button's right edge, does not count as a hit.
            Assert.False(boton.HaSidoPulsado(new Punto(200, 50)));
        }

        [Fact]
        public void BotonSonidoDelDispositivo()
        {
            // Down at (10, 250) lands in the sound band and turns sound off. Up there does
            // nothing, and Down at x 200 misses every button, so the file stays "0#0#N".
            var actividad = Android.App.Dispositivo.Abrir(carpeta);
            Assert.Equal("0#0#S", File.ReadAllText(Pts));
            actividad.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Down, 10, 250));
            Assert.Equal("0#0#N", File.ReadAllText(Pts));
            actividad.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Up, 10, 250));
            actividad.OnTouchEvent(new Android.Views.MotionEvent(Android.Views.MotionEventActions.Down, 200, 250));
            Assert.Equal("0#0#N", File.ReadAllText(Pts));
        }
    }
}
