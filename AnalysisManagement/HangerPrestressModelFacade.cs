/*
 * Holds a Construction for hanger prestress display and passes itself to a visitor.
 */
using CCES_BasicStructuralElements;
using DalsaRo;
using PelraNex;
using BowStringApp;

namespace AnalysisManagement
{
	/// <summary>
	/// Description of HangerPrestressModelFacade.
	/// </summary>
	public class HangerPrestressModelFacade : IHangerPrestressModel, IVisitorHost
	{
		#region IReadViewModel-Members

		private Construction m_construction;

		public Construction Construction
		{
			get { return m_construction; }
		}

		public HangerPrestressModelFacade(Construction construction)
		{
			m_construction = construction;
			
		}


		#endregion

		#region	IVisitorHost-Members
		
		/// <summary>
		/// The visitor is cast with as, so anything that is not a VisitorBase, or null, ends in a
		/// NullReferenceException.
		/// </summary>
		public void Accept(object visitor)
		{
			(visitor as VisitorBase).Visit(this);
		}
		
		#endregion
	}
}
