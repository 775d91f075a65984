/*
 * An Eyeshot text-only label at a 3D point that stores the Type passed at construction. Ob_type
 * exposes that Type for reading and overwriting, and nothing else is added to the base label.
 */
using System;
using System.Drawing;

namespace MVP_Ogl
{
	/// <summary>
	/// Enthält Labels für ConstructionElementsSection
	/// </summary>
	public class ElementsSectionLabel : devDept.Eyeshot.Labels.TextOnly
	{
		Type m_ob_type;
		public ElementsSectionLabel(double x, double y, double z, string text, Font textFont, Color textColor, ContentAlignment textAlign, Type type)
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
