/*
 * Signature for open and save-as requests; the path travels in FileLoadSaveEventArgs.File.
 */
using System;

namespace PassiveView.WorkSpace
{
    public delegate void RequestFileLoadSaveHandler(object sender, FileLoadSaveEventArgs e);
}
