/*
 * Internal edition selector; its three members are implicitly 0, 1, 2.
 */
using System.Windows.Forms;


namespace CyteRen
{
    internal enum VERSION
    {
        VER_EXPERT,

        VER_NORMAL,

        VER_DEMO
    };
}
