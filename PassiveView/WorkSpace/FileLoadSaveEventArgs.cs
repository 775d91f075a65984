using System;

namespace PassiveView.WorkSpace
{
    public class FileLoadSaveEventArgs : EventArgs
    {
        public string File { get; set; }
    }
}
