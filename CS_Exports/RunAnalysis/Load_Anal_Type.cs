/*
 * Internal enums for the kinds of load target and beam section; the section values start at 1.
 */
using PelraNex;



namespace CS_Exports.RunAnalysis
{
    internal enum Load_Anal_Type : int
    {
        Beam,
        Wall,
        BaseWall,
        Joint
    }

    internal enum SECTION_TYPE : int
    {
        BeamSectionSteel = 1,
        BeamSectionComposite = 2,
        BeamSectionFiller = 3
    }//SECTION_TYPE
}
