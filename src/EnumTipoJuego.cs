/*
 * Two game modes; pressing a game button sets one before play starts.
 */
namespace cyvilix
{
    public enum EnumTipoJuego
    {
        GameA,
        GameB
    }
}
