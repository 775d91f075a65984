/*
 * Describes an information dialog fed only by write-only bullet text and an image path, then shown
 * with ShowDlg.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AM_Info_DataVco
    {
        void ShowDlg();
        System.Collections.Generic.List<string> bullet_info { set; }
        event System.EventHandler Disposed;
        string image_path { set; }
        event System.EventHandler Loaded;
    }
}
