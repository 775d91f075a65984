using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Holds layout nodes that are not stacked one under another (the runs of a paragraph, the
	/// cells of a row) in a plain list: it keeps no running heights, so every node sits at offset
	/// zero and the collection itself adds no height.
	/// </summary>
	internal class NonAggregatingLayoutNodeCollection : LayoutNodeCollection
	{
		private readonly List<LayoutNodeBase> _list = new List<LayoutNodeBase>();

		protected override IList<LayoutNodeBase> UnderlyingList
		{
			get
			{
				return this._list;
			}
		}

		internal override Extent Height
		{
			get
			{
				return new Extent();
			}
		}

		internal override Extent GetOffsetY(LayoutNodeBase layoutNode)
		{
			return new Extent();
		}
	}
}
