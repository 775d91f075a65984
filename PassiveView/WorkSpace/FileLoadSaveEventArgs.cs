/*
 * Event data carrying one file path, set once by the constructor without checks, for
 * RequestFileLoadSaveHandler.
 */
using System;

namespace PassiveView.WorkSpace
{
    public class FileLoadSaveEventArgs : EventArgs
    {
        public string File { get; private set; }

        public FileLoadSaveEventArgs(string file)
        {
            File = file;
        }
    }
}
