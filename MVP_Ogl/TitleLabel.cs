/*
 * An Eyeshot text-only label at a 3D point that passes every constructor argument to its base.
 */
using System.Drawing;

namespace MVP_Ogl
{
	public class TitleLabel : devDept.Eyeshot.Labels.TextOnly
	{
		public TitleLabel(double x, double y, double z, string text, Font textFont, Color textColor, ContentAlignment textAlign)
			: base(x, y, z, text, textFont, textColor, textAlign)
		{
		}
	}
}
