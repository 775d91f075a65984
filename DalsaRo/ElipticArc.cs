/*
 * Derives from CircularArc without adding or overriding any member.
 */
namespace DalsaRo
{
    public class ElipticArc:CircularArc
    {
    }
}
