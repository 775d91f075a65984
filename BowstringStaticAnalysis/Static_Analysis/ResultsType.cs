/*
 * Names result components, with Unknown first so that a default value reads Unknown.
 */
namespace BowstringStaticAnalysis.Static_Analysis 
{
	public enum ResultsType { Unknown, Dx, Dy, Dz, Rx, Ry, Rz, RFx, RFy, RFz, RMx, RMy, RMz, Fx, Fy, Fz, Mx, My, Mz, SFx, SFy, SFz, SMx, SMy, SMz }
}
