namespace PelraNex.Visitor
{
	/// <summary>
	/// Makes every component of the tree it is given visible.
	/// </summary>
	public class VisibleVisitor : InternalVisitor
	{
		public override void Visit(object host)
		{
			ModelComponent mc = host as ModelComponent;
			if (mc == null) return;
			mc.Visible = true;
			for (int i = 0; i < mc.NumberOfChildren; i++)
				mc[i].Accept(this);
		}
	}

	/// <summary>
	/// Clears the needs-update flag of every visitor type on every component of the tree.
	/// </summary>
	public class ClearNeedsUpdateVisitor : InternalVisitor
	{
		public override void Visit(object host)
		{
			ModelComponent mc = host as ModelComponent;
			if (mc == null) return;
			if (mc.HashCONeedsUpdate != null)
				foreach (object key in new System.Collections.ArrayList(mc.HashCONeedsUpdate.Keys))
					mc.HashCONeedsUpdate[key] = false;
			for (int i = 0; i < mc.NumberOfChildren; i++)
				mc[i].Accept(this);
		}
	}
}
