// Stand-in for the Android system, which this machine lacks: only the members the game calls.
namespace Android.App
{
    public static class Application
    {
        public static Android.Content.Context Context { get; set; }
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
}

namespace Android.Graphics.Drawables { }
namespace Android.OS { }
namespace Android.Runtime { }
namespace Android.Content.Res { }
