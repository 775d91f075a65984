/*
 * Internal handler signatures for copy requests and view updates, each receiving the sender and
 * specific arguments.
 */
using PelraNex;
using CalveVia;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PassiveView.Controls;

namespace CyteRen
{
    internal delegate void CopyAskedHadler(object sender, CopyEventArgs args);

    internal delegate void UpdateViewHadler(object sender, UpdateViewEventArgs args);
}
