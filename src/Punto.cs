namespace cyvilix
{
    /// <summary>
    /// A point on the screen; Android gives touches as float.
    /// </summary>
    public class Punto
    {
        public float X { get; set; }
        public float Y { get; set; }

        public Punto(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
