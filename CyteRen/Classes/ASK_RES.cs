/*
 * Three answer codes, numbered 0 to 2: save, exit, cancel.
 */
using System.Windows.Forms;


namespace CyteRen.Classes
{
    public enum ASK_RES
    {
        SAVE = 0,
        EXIT = 1,
        CANCEL = 2
    }
}
