/*
 * Abstract visitor that keeps a color for its subclasses: m_Color starts at
 * ColorAdapter.BasicColor and can be replaced through the set-only Color property before visiting.
 */
using System.Drawing;
using static CalveVia.ConfigurationAdapter;

namespace PelraNex
{
	/// <summary>
	/// ColorVisitor is an abstract object that should be used to implement methods on 
	/// all components in a model element.
	/// The color component is a special prerogative 
	/// </summary>
	public abstract class ColorVisitor : LoudVisitor , IColorContainer
	{
		#region InstanceVariables
		protected Color m_Color = ColorAdapter.BasicColor ;
		#endregion

		#region Accessors
		public virtual Color Color
		{
			set
			{
				m_Color = value ;
			}
		}
		#endregion

		protected ColorVisitor() {}
		
	}
}
