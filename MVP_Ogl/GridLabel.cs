/*
 * An Eyeshot text-only label at a 3D point that passes every constructor argument to its base.
 */
using System.Drawing;

namespace MVP_Ogl
{
	public class GridLabel : devDept.Eyeshot.Labels.TextOnly
	{
		public GridLabel(double x, double y, double z, string text, Font textFont, Color textColor, ContentAlignment textAlign)
			: base(x, y, z, text, textFont, textColor, textAlign)
		{
		}
	}
}
