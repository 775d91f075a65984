/*
 * Adds up a supplied function over every composite and leaf reached in a tree. Each composite is
 * counted before its children, and Res holds the running total.
 */
using PelraNex;

namespace BowStringApp.Visitor
{
	public class CalculatorVisitor : InternalVisitor
	{
		private double m_res;
		private _calculationFunction m_calculationFunction;

		public CalculatorVisitor( _calculationFunction calculationFunction ){
			m_calculationFunction = calculationFunction;
			// The total is never reset after construction, so reusing one instance adds to the
			// earlier sum instead of starting again at zero.
			m_res = 0.0;
		}
		
		public double Res{
			get{ return m_res; }
		}

		public override void Visit(object host)
		{
			if(host is Composite)
				Composite((Composite)host);
			else if(host is Leaf)
				Leaf((Leaf)host);
		}

		private void Composite(Composite host)
		{
			m_res += m_calculationFunction( host );

			for(int i=0; i < host.NumberOfChildren; i++)
			{
				host[i].Accept(this);
			}
		}

		private void Leaf(Leaf host)
		{
			m_res += m_calculationFunction( host );
		}
	}
}
