namespace cyvilix
{
    /// <summary>
    /// An image of the game held by the animations.
    /// </summary>
    public class Sprite
    {
    }
}
