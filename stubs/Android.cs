// Stand-in for the Android system, which this machine lacks: only the members the game calls, and
// the launcher that plays the device's part.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.App
{
    public static class Application
    {
        public static Android.Content.Context Context { get; set; }
    }

    public class Activity
    {
        /// <summary>
        /// Empty in this stub, unlike Android, where Activity.OnCreate sets up the activity and
        /// overrides must call it.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        public virtual bool OnTouchEvent(Android.Views.MotionEvent e)
        {
            return false;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    /// <summary>
    /// The device: opens the app on a files folder and hands it the touches typed on standard input,
    /// one a line as "down X Y", "up X Y" or "move X Y".
    /// </summary>
    public static class Dispositivo
    {
        public static Activity Abrir(string carpeta)
        {
            Directory.CreateDirectory(carpeta);
            Application.Context = new Android.Content.Context { FilesDir = new Java.IO.File { Path = carpeta } };
            Type principal = typeof(Activity).Assembly.GetTypes()
                .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Activity actividad = (Activity)Activator.CreateInstance(principal);
            // Runs the protected OnCreate by reflection with a null bundle, as on a first Android
            // launch.
            typeof(Activity).GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(actividad, new object[] { null });
            return actividad;
        }

        static void Main(string[] args)
        {
            Activity actividad = Abrir(args[0]);
            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var accion = Enum.Parse<Android.Views.MotionEventActions>(partes[0], true);
                actividad.OnTouchEvent(new Android.Views.MotionEvent(accion,
                    float.Parse(partes[1], System.Globalization.CultureInfo.InvariantCulture),
                    float.Parse(partes[2], System.Globalization.CultureInfo.InvariantCulture)));
                foreach (string fichero in Directory.GetFiles(args[0]).OrderBy(f => f))
                    Console.WriteLine(Path.GetFileName(fichero) + ": " + File.ReadAllText(fichero));
            }
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public Java.IO.File FilesDir { get; set; }
    }
}

namespace Java.IO
{
    public class File
    {
        public string Path { get; set; }
    }
}

namespace Android.Widget
{
    public class ImageView
    {
    }
}

namespace Android.Views
{
    public enum MotionEventActions
    {
        Down,
        Up,
        Move
    }

    public class MotionEvent
    {
        readonly float x;
        readonly float y;

        /// <summary>
        /// Android's MotionEvent has no public constructor, and events come from
        /// MotionEvent.Obtain; here one is built directly.
        /// </summary>
        public MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public MotionEventActions Action { get; }
        public float GetX() { return x; }
        public float GetY() { return y; }
    }
}

namespace Android.Graphics.Drawables { }
namespace Android.OS
{
    public class Bundle
    {
    }
}
namespace Android.Runtime { }
namespace Android.Content.Res { }
