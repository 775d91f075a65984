/*
 * Contract for a colour-choosing view: seven read-write colours, one per element kind, plus load,
 * cancel and restore-defaults signals. Each ColorX_Changed event has a matching ColorX property,
 * and the events carry plain EventArgs, so a handler must read that property to learn the new
 * colour. RestoreDefaults_Requested carries no colours either; any defaults reach the view only
 * through the setters.
 */
using System;

namespace PassiveView.Tools
{
    public interface IColorSelectionVco
    {
        System.Drawing.Color ColorArches { get; set; }
        System.Drawing.Color ColorBraces { get; set; }
        System.Drawing.Color ColorCrossBeams { get; set; }
        System.Drawing.Color ColorFoot { get; set; }
        System.Drawing.Color ColorHangers { get; set; }
        System.Drawing.Color ColorSlabs { get; set; }
        System.Drawing.Color ColorTies { get; set; }
        event System.EventHandler Canceled;
        event System.EventHandler ColorArches_Changed;
        event System.EventHandler ColorBraces_Changed;
        event System.EventHandler ColorCrossBeams_Changed;
        event System.EventHandler ColorFoot_Changed;
        event System.EventHandler ColorHangers_Changed;
        event System.EventHandler ColorSlabs_Changed;
        event System.EventHandler ColorTies_Changed;
        event System.EventHandler Loaded;
        event System.EventHandler RestoreDefaults_Requested;
    }
}
