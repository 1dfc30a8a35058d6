/*
 * Tests the column collection: adding columns, finding them by index, caption, key or sort
 * position, removing them, and the events and editors tied to them. Each test starts with no
 * columns and adds its own. Lookup by string checks captions before keys, and removing a column
 * renumbers the Index of the columns after it.
 */
using System;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// Columns and cell editors, and the rules they rest on.
	/// </summary>
	public class ColumnTests : OnAForm
	{
		[Fact]
		public void ColumnsAreAddedFoundChangedAndRemoved()
		{
			Column task = g.Columns.Add("Task"), start = g.Columns.Add("Start"), end = g.Columns.Add("End");
			end.Key = "finish";
			task.Width = 120;
			task.Alignment = AlignmentEnum.RightAlignment;
			task.set_Def(DefColumnEnum.exCellHasCheckBox, true);
			// Sort positions are separate from indexes, so start comes first in sort order
			// although it is second by index.
			start.SortPosition = 0;
			task.SortPosition = 1;
			Assert.Same(start, g.Columns[1]);
			Assert.Same(start, g.Columns["Start"]);
			Assert.Same(end, g.Columns["finish"]);
			Assert.Same(start, g.Columns.get_ItemBySortPosition(0));
			Assert.Equal(2, end.Index);
			Assert.Equal(120, task.Width);
			Assert.Equal(AlignmentEnum.RightAlignment, task.Alignment);
			Assert.Equal(true, task.get_Def(DefColumnEnum.exCellHasCheckBox));
			Assert.Equal("finish", end.Key);
			// AutoWidth is only checked to be positive, not compared with a set number.
			Assert.True(task.AutoWidth > 0);

			g.Columns.Remove("Start");
			Assert.Equal(new[] { "Task", "End" }, new[] { g.Columns[0].Caption, g.Columns[1].Caption });
			// Removing Start moves End from index 2 to index 1.
			Assert.Equal(1, end.Index);
			g.Columns.RemoveAt(0);
			Assert.Same(end, g.Columns[0]);
			g.Columns.Clear();
			Assert.Empty(g.Columns);
		}

		[Fact]
		public void ACaptionIsFoundBeforeALaterColumnsKey()
		{
			Column a = g.Columns.Add("A"), b = g.Columns.Add("B");
			b.Key = "A";
			// The lookup hits a's caption before b's key, and Remove with the same name takes a.
			Assert.Same(a, g.Columns["A"]);
			g.Columns.Remove("A");
			Assert.Same(b, g.Columns[0]);
		}

		[Fact]
		public void UnknownNamesAndIndexesChangeNothing()
		{
			g.Columns.Add("A");
			g.Columns.Add("B");
			g.Columns.Remove("C");
			// An index equal to Count and a negative index are both ignored, as is an unknown
			// caption.
			g.Columns.RemoveAt(2);
			g.Columns.RemoveAt(-1);
			Assert.Equal(2, g.Columns.Count);
			Assert.Equal(1, g.Columns["B"].Index);
			Assert.Null(g.Columns["C"]);
		}

		[Fact]
		public void ClearEmptiesTheNativeListToo()
		{
			g.Columns.Add("A");
			g.Columns.Add("B");
			g.Columns.Clear();
			Column c = g.Columns.Add("C");
			// After Clear, numbering starts again at 0.
			Assert.Equal(0, c.Index);
			Assert.Single(g.Columns);
		}

		[Fact]
		public void ColumnEventsReachTheirHandlers()
		{
			string log = "";
			g.AddColumn += delegate(object s, Column c) { log += "+" + c.Index; };
			g.RemoveColumn += delegate(object s, Column c) { log += "-" + c.Index; };
			g.LayoutChanged += delegate { log += "L"; };
			Column a = g.Columns.Add("A");
			g.Columns.Add("B");
			a.Width = 50;
			a.Position = 1;
			g.Columns.RemoveAt(0);
			g.Columns.Clear();
			// Each add logs its index, the Width and Position changes each raise one
			// LayoutChanged, and RemoveAt(0) and Clear each report the column at index 0.
			Assert.Equal("+0+1LL-0-0", log);
		}

		[Fact]
		public void ColumnEditorKeepsTypeOptionsAndItems()
		{
			Editor e = g.Columns.Add("Type").Editor;
			e.EditType = EditTypeEnum.DropDownListType;
			e.set_Option(EditorOptionEnum.exDateAllowNullDate, true);
			e.AddItem(1, "Low");
			e.AddItem(2, "High", 3);
			e.InsertItem(3, "Higher", 2);
			e.InsertItem(4, "Highest", 0, 3);
			e.set_ItemToolTip(2, "the high one");
			e.set_ExpandItem(2, true);
			e.Mask = "###";
			Assert.Same(e, g.Columns["Type"].Editor);
			Assert.Equal(EditTypeEnum.DropDownListType, e.EditType);
			Assert.Equal(true, e.get_Option(EditorOptionEnum.exDateAllowNullDate));
			// get_FindItem works both ways: a value gives its caption, and a caption gives its
			// value.
			Assert.Equal("High", e.get_FindItem(2));
			Assert.Equal(1, e.get_FindItem("Low"));
			Assert.Equal("the high one", e.get_ItemToolTip(2));
			Assert.True(e.get_ExpandItem(2));
			Assert.False(e.get_ExpandItem(3));
			Assert.Equal("###", e.Mask);

			e.RemoveItem(2);
			Assert.Null(e.get_FindItem(2));
			// Removing value 2 also makes value 4 unfindable, while value 1 stays.
			Assert.Null(e.get_FindItem(4));
			Assert.Equal("Low", e.get_FindItem(1));
			e.ClearItems();
			Assert.Null(e.get_FindItem(1));
		}

		[Fact]
		public void CellEditorsAreMadeFoundAndDeleted()
		{
			g.Columns.Add("A");
			int item = g.Items.AddItem("x");
			Assert.False(g.Items.get_HasCellEditor(item, 0));
			Editor e = g.Items.get_CellEditor(item, "A");
			e.EditType = EditTypeEnum.SpinType;
			// HasCellEditor turns true after the editor is fetched and its type set, and the same
			// cell is reached by caption A or by index 0.
			Assert.True(g.Items.get_HasCellEditor(item, 0));
			Assert.Equal(EditTypeEnum.SpinType, g.Items.get_CellEditor(item, 0).EditType);
			g.Items.DeleteCellEditor(item, 0);
			Assert.False(g.Items.get_HasCellEditor(item, 0));
		}
	}
}
