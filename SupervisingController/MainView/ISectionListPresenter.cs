/*
 * Defines a section list presenter that observes DB changes, takes a section info provider through
 * a setter and raises OnSectionTypeChanged. The event passes a SELECTED_SECTION value wrapped in
 * SectionTypeChangedEventArgs.
 */
using PelraNex;
using PassiveView.Workplane;
using BowStringApp;

namespace SupervisingController.MainView
{
    public delegate void OnSectionTypeChangedHandler(object obj, SectionTypeChangedEventArgs args);

    public interface ISectionListPresenter : IDBObserver
    {
        ISectionListVco View { get; }
        ISectionInfoProvider SectionInfoProvider { set; }

        event OnSectionTypeChangedHandler OnSectionTypeChanged;
    }

    public class SectionTypeChangedEventArgs : System.EventArgs
    {
        public SELECTED_SECTION section;

        public SectionTypeChangedEventArgs(SELECTED_SECTION section)
        {
            this.section = section;
        }
    }

    /// <summary>
    /// Values count up from zero in declaration order, so Beam is 0, Hanger 9 and Undefined 10.
    /// </summary>
    public enum SELECTED_SECTION { Beam = 0, CompositeBeam, EndBeam, CompositeEndBeam, Bracing, Plate, CompositeSlab, 
        Arch, Tie, Hanger, Undefined };
}
