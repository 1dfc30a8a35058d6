/*
 * Tests items as a tree of int handles with one cell per column, along with expanding, selecting
 * and focus. The constructor gives every test the columns Task and Hours, so cells are addressed
 * by index 0 and 1 or by those captions. Items are known only by the handles that AddItem and
 * InsertItem return, and get_FindItem returns 0 when nothing matches.
 */
using System;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// Items and cells, and expanding, selecting and focusing them, and the rules they rest on.
	/// </summary>
	public class ItemTests : OnAForm
	{
		readonly Items items;

		public ItemTests()
		{
			g.Columns.Add("Task");
			g.Columns.Add("Hours");
			items = g.Items;
		}

		[Fact]
		public void ItemsFormATreeWithCells()
		{
			int added = 0;
			g.AddItem += delegate { added++; };
			int root = items.AddItem("Project");
			// This overload takes item data before the caption, and get_ItemData and
			// get_FindItemData read that data back.
			int a = items.InsertItem(root, "data-a", "Design");
			int b = items.InsertItem(root, "Build");
			int c = items.InsertItem(b, "Test");
			int other = items.AddItem("Other");
			items.set_CellValue(a, "Hours", 12);
			items.set_CellValue(b, 1, 30.5);
			items.set_CellHasCheckBox(a, 0, true);
			items.set_CellState(a, 0, 1);
			items.set_CellBold(b, "Task", true);
			items.set_ItemBold(other, true);

			// The AddItem event fires for items made by InsertItem as well as by AddItem, five in
			// all.
			Assert.Equal(5, added);
			Assert.Equal(5, items.ItemCount);
			Assert.Equal(2, items.RootCount);
			Assert.Equal(other, items.get_RootItem(1));
			Assert.Equal(a, items.get_ItemChild(root));
			Assert.Equal(b, items.get_NextSiblingItem(a));
			Assert.Equal(a, items.get_PrevSiblingItem(b));
			Assert.Equal(b, items.get_ItemParent(c));
			Assert.Equal(2, items.get_ChildCount(root));
			Assert.True(items.get_ItemHasChildren(b));
			Assert.Equal("Design", items.get_CellCaption(a, 0));
			Assert.Equal(12, items.get_CellValue(a, 1));
			// A double value of 30.5 reads back as the caption 30.5.
			Assert.Equal("30.5", items.get_CellCaption(b, "Hours"));
			Assert.Equal("data-a", items.get_ItemData(a));
			Assert.True(items.get_CellHasCheckBox(a, "Task"));
			Assert.Equal(1, items.get_CellState(a, 0));
			Assert.True(items.get_CellBold(b, 0));
			Assert.True(items.get_ItemBold(other));
			Assert.Equal("Project\\Build\\Test", items.get_FullPath(c));
			Assert.Equal(c, items.FindPath("Project\\Build\\Test"));
			Assert.Equal(b, items.get_FindItem("Build", 0));
			Assert.Equal(a, items.get_FindItem(12, "Hours"));
			Assert.Equal(a, items.get_FindItemData("data-a"));
			// Other, the fifth item, has index 4.
			Assert.Equal(4, items.get_ItemToIndex(other));

			items.SetParent(c, other);
			Assert.Equal(other, items.get_ItemParent(c));
			Assert.True(items.AcceptSetParent(b, other));
			// c is now a child of other, so making other a child of c is refused.
			Assert.False(items.AcceptSetParent(other, c));
			items.RemoveItem(a);
			// With Design removed, the lookup finds nothing and returns 0.
			Assert.Equal(0, items.get_FindItem("Design", 0));
			items.RemoveAllItems();
			Assert.Equal(0, items.ItemCount);
		}

		[Fact]
		public void ASplitCellAndItsParentPointToEachOther()
		{
			int a = items.AddItem("A");
			int cell = items.get_ItemCell(a, 0);
			int inner = items.get_SplitCell(a, 0);
			// The inner cell is addressed with item 0 and its cell handle, and its caption is kept
			// apart from the item's own first cell.
			items.set_CellValue(0, inner, "inside");
			Assert.Equal(cell, items.get_CellParent(0, inner));
			Assert.Equal(inner, items.get_InnerCell(a, 0, 1));
			Assert.Equal(a, items.get_CellItem(inner));
			Assert.Equal("inside", items.get_CellCaption(0, inner));
			Assert.Equal("A", items.get_CellCaption(a, 0));
			items.UnsplitCell(a, 0);
			// After unsplitting, the inner cell lookup returns 0.
			Assert.Equal(0, items.get_InnerCell(a, 0, 1));
		}

		[Fact]
		public void MergedCellsAndLockedItems()
		{
			int a = items.AddItem("A");
			items.MergeCells(items.get_ItemCell(a, 0), items.get_ItemCell(a, 1));
			// The merged cell reads back as the index of the column it was merged with.
			Assert.Equal(1, items.get_CellMerge(a, 0));
			items.UnmergeCells(items.get_ItemCell(a, 0));
			Assert.Null(items.get_CellMerge(a, 0));
			items.set_LockedItemCount(VAlignmentEnum.exTop, 2);
			int locked = items.get_LockedItem(VAlignmentEnum.exTop, 1);
			Assert.Equal(2, items.get_LockedItemCount(VAlignmentEnum.exTop));
			Assert.True(items.get_IsItemLocked(locked));
			Assert.False(items.get_IsItemLocked(a));
			// The two locked items are not counted by ItemCount.
			Assert.Equal(1, items.ItemCount);
		}

		[Fact]
		public void ExpandingHonoursCancel()
		{
			string log = "";
			int r = items.AddItem("R");
			int c = items.InsertItem(r, "C");
			g.BeforeExpandItem += delegate(object s, int i, ref bool cancel) { log += "B"; cancel = log.Length > 2; };
			g.AfterExpandItem += delegate(object s, int i) { log += "A"; };
			Assert.False(items.get_IsItemVisible(c));
			items.set_ExpandItem(r, true);
			Assert.True(items.get_ExpandItem(r));
			Assert.True(items.get_IsItemVisible(c));
			Assert.Equal(c, items.get_NextVisibleItem(r));
			items.set_ExpandItem(r, false);
			Assert.True(items.get_ExpandItem(r));
			// Expanding logs B then A; collapsing logs B and makes the log three long, so the
			// handler cancels and the item stays expanded with no second A.
			Assert.Equal("BAB", log);
			// The root and its child are both visible.
			Assert.Equal(2, items.VisibleCount);
		}

		[Fact]
		public void SelectingAndFocus()
		{
			int changes = 0;
			int a = items.AddItem("A"), b = items.AddItem("B");
			g.SelectionChanged += delegate { changes++; };
			items.set_SelectItem(a, true);
			items.set_SelectItem(b, true);
			items.set_SelectItem(b, true);
			// Selecting b drops a, so only one item is selected at a time here.
			Assert.False(items.get_SelectItem(a));
			Assert.True(items.get_SelectItem(b));
			Assert.Equal(b, items.FocusItem);
			Assert.Equal(1, items.SelectCount);
			Assert.Equal(b, items.get_SelectedItem(0));
			items.SelectAll();
			Assert.Equal(2, items.SelectCount);
			Assert.Equal(a, items.get_SelectedItem(0));
			items.UnselectAll();
			Assert.Equal(0, items.SelectCount);
			items.UnselectAll();
			// Four changes come from selecting a, selecting b, SelectAll and the first
			// UnselectAll; reselecting b and the second UnselectAll raise none.
			Assert.Equal(4, changes);
		}
	}
}
