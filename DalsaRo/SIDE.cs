/*
 * Side classification; zero is UNDEFINED, so a default SIDE value is undefined.
 */
namespace	DalsaRo
{
    public enum SIDE
    {
        UNDEFINED=0,
        LEFTSIDE=1,
        RIGHTSIDE=2
    }
}
