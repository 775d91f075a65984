/*
 * Tracks horizontal positions while a table row is serialized. The constructor measures the row's
 * leading and trailing empty areas from the grid columns and sets the left edge of the first real
 * cell. OnCellSerialized must then be called once per cell, in order, to move NextCellLeftEdge
 * across each cell's columns and spacing.
 */
using System;
using System.Linq;
namespace Infragistics.Documents.RichText.Serialization
{
	internal class TableRowSerializationContext
	{
		private readonly Extent _cellSpacing;
		private int _currentColumnIndex;
		private readonly TableGrid _grid;
		public readonly TableExtent? LeadingEmptyAreaPreferredWidth;
		public readonly Extent LeadingEmptyAreaWidth;
		public readonly int LeadingEmptyCellCount;
		public Extent NextCellLeftEdge;
		public readonly Extent TableLeftOffset;
		public readonly TableExtent? TrailingEmptyAreaPreferredWidth;
		public readonly Extent TrailingEmptyAreaWidth;
		public readonly int TrailingEmptyCellCount;
		public TableRowSerializationContext(TableNode table, TableRowNode currentRow, Extent? tableLeftOffset)
		{
			this._grid = table.Grid;
			TableColumnsCollection columns = this._grid.Columns;
			TableRowSettings tableRowSettings = currentRow.Settings ?? new TableRowSettings();
			this.LeadingEmptyAreaPreferredWidth = tableRowSettings.LeadingEmptyAreaPreferredWidth;
			// Empty cell counts are clamped to the number of grid columns, so the width loops
			// below stay within the column list.
			int num = tableRowSettings.LeadingEmptyCellCount ?? 0;
			this.LeadingEmptyCellCount = Math.Min(num, columns.Count);
			this.TrailingEmptyAreaPreferredWidth = tableRowSettings.TrailingEmptyAreaPreferredWidth;
			int num2 = tableRowSettings.TrailingEmptyCellCount ?? 0;
			this.TrailingEmptyCellCount = Math.Min(num2, columns.Count);
			this._cellSpacing = (currentRow.TableSettingsResolved.CellSpacing ?? new Extent(0.0, ExtentUnitType.Percent));
			this.LeadingEmptyAreaWidth = new Extent(0.0, ExtentUnitType.Percent);
			for (int i = 0; i < this.LeadingEmptyCellCount; i++)
			{
				this.LeadingEmptyAreaWidth += columns[i].Width;
			}
			this.TrailingEmptyAreaWidth = new Extent(0.0, ExtentUnitType.Percent);
			for (int j = 0; j < this.TrailingEmptyCellCount; j++)
			{
				// Trailing empty cells take their widths from the last columns of the grid,
				// counting back from the end.
				this.TrailingEmptyAreaWidth += columns[columns.Count - j - 1].Width;
			}
			this.TableLeftOffset = (tableLeftOffset ?? this.CalculateTableLeftOffset(currentRow));
			// Cells start after the leading empty cells, in both position and column index.
			this.NextCellLeftEdge = this.TableLeftOffset + this.LeadingEmptyAreaWidth;
			this._currentColumnIndex = this.LeadingEmptyCellCount;
		}
		/// <summary>
		/// Advances the edge by each spanned column's width plus twice the cell spacing, stopping
		/// at the end of the grid. The first and last cells of the row add one more spacing each.
		/// With spacing 2 and columns 100 and 50, a lone cell spanning both adds 100+4+50+4 and
		/// then 2 and 2, for 162.
		/// </summary>
		public void OnCellSerialized(TableCellNode cell, out int columnSpan)
		{
			columnSpan = (cell.SettingsResolved.ColumnSpan ?? 1);
			for (int i = 0; i < columnSpan; i++)
			{
				if (this._grid.Columns.Count <= this._currentColumnIndex)
				{
					break;
				}
				this.NextCellLeftEdge += this._grid.Columns[this._currentColumnIndex++].Width;
				this.NextCellLeftEdge += 2.0 * this._cellSpacing;
			}
			NodeBase parent = cell.Parent;
			if (parent == null)
			{
				return;
			}
			if (cell == parent.ChildNodes[0])
			{
				this.NextCellLeftEdge += this._cellSpacing;
			}
			if (cell == parent.ChildNodes[parent.ChildNodes.Count - 1])
			{
				this.NextCellLeftEdge += this._cellSpacing;
			}
		}
		/// <summary>
		/// Computes indent minus start margin, twice the cell spacing and start border thickness,
		/// using the first cell's resolved settings, or the table's when the row has no cell. For
		/// indent 10, margin 5, spacing 1 and border 2: 5-10 = -5, plus 2 gives -3, plus 2 gives
		/// -1, negated to 1.
		/// </summary>
		private Extent CalculateTableLeftOffset(TableRowNode row)
		{
			Extent extent = row.TableSettingsResolved.TableIndent ?? new Extent(0.0, ExtentUnitType.Percent);
			TableCellMargins tableCellMargins = null;
			TableBorderSettingsBase tableBorderSettingsBase = null;
			TableCellNode tableCellNode = (from p in row.ChildNodes.OfType<TableCellNode>()
			select p).FirstOrDefault<TableCellNode>();
			if (tableCellNode != null)
			{
				tableBorderSettingsBase = tableCellNode.SettingsResolved.Borders;
				tableCellMargins = tableCellNode.SettingsResolved.Margins;
			}
			else
			{
				tableBorderSettingsBase = row.TableSettingsResolved.Borders;
				tableCellMargins = row.TableSettingsResolved.CellMargins;
			}
			if (tableCellMargins == null)
			{
				tableCellMargins = new TableCellMargins();
			}
			if (tableBorderSettingsBase == null)
			{
				tableBorderSettingsBase = new TableCellBorderSettings();
			}
			Extent extent2 = tableCellMargins.Start ?? new Extent(0.0, ExtentUnitType.Percent);
			Extent extent3 = extent2 - extent;
			extent3 += 2.0 * this._cellSpacing;
			RichTextBorder richTextBorder = tableBorderSettingsBase.Start ?? new RichTextBorder();
			extent3 += richTextBorder.BorderThickness;
			return -extent3;
		}
	}
}
