/*
 * An Eyeshot text-only label at a 3D point that also holds a Type, which Ob_type can read or
 * replace.
 */
using System;
using System.Drawing;

namespace MVP_Ogl
{
	public class DimLabel : devDept.Eyeshot.Labels.TextOnly
	{
		Type m_ob_type;
		public DimLabel(double x, double y, double z, string text, Font textFont, Color textColor, ContentAlignment textAlign, Type type)
			: base(x, y, z, text, textFont, textColor, textAlign)
		{
			m_ob_type = type;
		}

		public Type Ob_type
		{
			get { return m_ob_type; }
			set { m_ob_type = value; }
		}
	}
}
