/*
 * Exercises the chart grid's state features: conditional formats, skins, filtering, sorting, XML
 * save and load, array put and get, and image copy. The base class puts the control on a shown
 * form, and xUnit builds a new instance for each test, so every test starts with a fresh control
 * that has only the Task and Hours columns. Tests add items through Add and then check the
 * control's results, including the order and count of the events it raises.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// Conditional formats, skins, filter and sort, and save and load, and the rules they rest on.
	/// </summary>
	public class StateTests : OnAForm
	{
		readonly Items items;

		/// <summary>
		/// Runs before each test, so Task is column 0 and Hours is column 1 everywhere below.
		/// </summary>
		public StateTests()
		{
			g.Columns.Add("Task");
			g.Columns.Add("Hours");
			items = g.Items;
		}

		/// <summary>
		/// Puts the caption in column 0 and the hours in column 1, then returns the new item's
		/// handle. Hours may be null, which the blanks filter test uses.
		/// </summary>
		int Add(string task, object hours)
		{
			int i = items.AddItem(task);
			items.set_CellValue(i, 1, hours);
			return i;
		}

		[Fact]
		public void ConditionalFormatsAreAddedFoundAndRemoved()
		{
			ConditionalFormats formats = g.ConditionalFormats;
			ConditionalFormat big = formats.Add("%1 > 10", "big");
			ConditionalFormat odd = formats.Add("%1 mod 2 = 1");
			ConditionalFormat small = formats.Add("%1 < 2", 7);
			big.Bold = true;
			big.BackColor = Color.Yellow;
			big.ApplyTo = (FormatApplyToEnum)1;
			odd.Italic = true;
			Assert.Same(big, formats["big"]);
			// The cast to object selects lookup by key 7, while formats[1] on the next line takes
			// the item at position 1, which is odd.
			Assert.Same(small, formats[(object)7]);
			Assert.Same(odd, formats[1]);
			Assert.Equal("%1 > 10", big.Expression);
			Assert.Equal("big", big.Key);
			Assert.Null(odd.Key);
			Assert.True(big.Bold);
			Assert.False(big.Italic);
			Assert.True(odd.Italic);
			Assert.Equal(Color.Yellow.ToArgb(), big.BackColor.ToArgb());
			Assert.Equal((FormatApplyToEnum)1, big.ApplyTo);
			Assert.True(big.Valid);
			Assert.NotNull(big.Font);
			// Clearing the back color makes BackColor32 read 0.
			big.ClearBackColor();
			Assert.Equal(0, big.BackColor32);

			// After "big" is removed, odd and small remain. RemoveAt(0) then drops odd, leaving
			// small at position 0.
			formats.Remove("big");
			Assert.Null(formats["big"]);
			Assert.Equal(2, formats.Count);
			formats.RemoveAt(0);
			Assert.Same(small, formats[0]);
			formats.Clear();
			Assert.Empty(formats);
			// A key that is not found returns null rather than throwing.
			Assert.Null(formats[(object)7]);
		}

		[Fact]
		public void ASkinIsAddedFromItsData()
		{
			Appearance skins = g.VisualAppearance;
			// Add reports through its return value whether the skin data was accepted for the
			// given id.
			Assert.True(skins.Add(1, "gBFLBCJwBAEHhEJAAEhIDAA"));
			Assert.False(skins.Add(2, ""));
		}

		[Fact]
		public void FiltersFilterOutTheRightItemsAndClearFilterLetsThemPass()
		{
			string log = "";
			// Each ApplyFilter or ClearFilter call adds "<" and then ">" to the log, so the three
			// calls give "<><><>".
			g.FilterChanging += delegate { log += "<"; };
			g.FilterChange += delegate { log += ">"; };
			int design = Add("Design", 8), build = Add("Build", null), test = Add("Test", 3);
			Column task = g.Columns["Task"], hours = g.Columns["Hours"];
			task.FilterType = FilterTypeEnum.exPattern;
			// Design and Test contain "s" and pass, but Build does not, so Build is filtered out
			// and hidden.
			task.Filter = "*s*";
			g.ApplyFilter();
			Assert.False(items.get_ItemFiltered(design));
			Assert.True(items.get_ItemFiltered(build));
			Assert.False(items.get_ItemFiltered(test));
			Assert.False(items.get_IsItemVisible(build));

			// Setting exAll removes the Task filter. exBlanks lets only the item with a null Hours
			// cell pass, which is Build.
			task.FilterType = FilterTypeEnum.exAll;
			hours.FilterType = FilterTypeEnum.exBlanks;
			g.ApplyFilter();
			Assert.True(items.get_ItemFiltered(design));
			Assert.False(items.get_ItemFiltered(build));
			Assert.True(items.get_ItemFiltered(test));

			// ClearFilter also sets each column's FilterType back to exAll.
			g.ClearFilter();
			Assert.Equal(FilterTypeEnum.exAll, hours.FilterType);
			Assert.False(items.get_ItemFiltered(design) || items.get_ItemFiltered(build) || items.get_ItemFiltered(test));
			Assert.Equal("<><><>", log);
		}

		[Fact]
		public void SortOrderSortsTheItemsByThatColumn()
		{
			int sorts = 0;
			g.Sort += delegate { sorts++; };
			int a = Add("A", 30), b = Add("B", 4), c = Add("C", 100);
			g.Columns["Hours"].SortType = SortTypeEnum.SortNumeric;
			g.Columns["Hours"].SortOrder = SortOrderEnum.SortAscending;
			// Numeric ascending order gives 4, 30, 100, which is b, a, c.
			Assert.Equal(new[] { b, a, c }, new[] { items[0], items[1], items[2] });
			// Sorting on Task replaces the Hours sort, so C, B, A gives c, b, a.
			g.Columns["Task"].SortOrder = SortOrderEnum.SortDescending;
			Assert.Equal(new[] { c, b, a }, new[] { items[0], items[1], items[2] });
			int child = items.InsertItem(a, "Z");
			int child2 = items.InsertItem(a, "Y");
			// Sorts a's children by column 0 in ascending order, so Y comes first. This is the
			// third Sort event.
			items.SortChildren(a, 0, true);
			Assert.Equal(child2, items.get_ItemChild(a));
			Assert.Equal(3, sorts);
		}

		[Fact]
		public void SaveXmlThenLoadXmlIntoAFreshControlGivesTheSameState()
		{
			// A GUID in the name keeps concurrent runs from sharing a file.
			string file = Path.Combine(Path.GetTempPath(), "exg2antt-" + Guid.NewGuid() + ".xml");
			g.Columns["Task"].Width = 150;
			g.Columns["Hours"].Key = "h";
			// The "<" and "&" in the captions check that the text survives XML escaping.
			int a = Add("Design <1>", 8), b = items.InsertItem(a, "Build & test");
			items.set_CellValue(b, "h", 2.5);
			g.Chart.Bars.Add("Work").Pattern = PatternEnum.exPatternDot;
			g.Chart.FirstVisibleDate = new DateTime(2026, 4, 1);
			// Bar x runs from April 1 to April 3 and bar y from April 3 to April 8, which is the
			// 5.0 duration checked after loading.
			items.AddBar(a, "Work", new DateTime(2026, 4, 1), new DateTime(2026, 4, 3), "x");
			items.AddBar(b, "Work", new DateTime(2026, 4, 3), new DateTime(2026, 4, 8), "y");
			items.AddLink("L", a, "x", b, "y");
			g.ConditionalFormats.Add("%1 > 5", "k").Bold = true;
			g.ConditionalFormats.Add("%1 < 1");
			g.HeaderHeight = 33;
			Assert.True(g.SaveXML(file));

			using (Form other = new Form())
			{
				// The "Old" column and "old" item must be replaced by the load, as the counts of 2
				// below show.
				exg2antt h = Stub.Control(other);
				h.Columns.Add("Old");
				h.Items.AddItem("old");
				int added = 0;
				// The handler is attached after "old" was added, so it counts only the two items
				// that LoadXML creates.
				h.AddItem += delegate { added++; };
				Assert.True(h.LoadXML(file));
				Items it = h.Items;
				Assert.Equal(2, added);
				Assert.Equal(2, h.Columns.Count);
				Assert.Equal(150, h.Columns["Task"].Width);
				Assert.Same(h.Columns[1], h.Columns["h"]);
				Assert.Equal(2, it.ItemCount);
				int a2 = it.get_RootItem(0), b2 = it.get_ItemChild(a2);
				Assert.Equal("Design <1>", it.get_CellCaption(a2, 0));
				// The value 8 comes back as an int and 2.5 as a double, so cell value types
				// survive the round trip.
				Assert.Equal(8, it.get_CellValue(a2, 1));
				Assert.Equal("Build & test", it.get_CellCaption(b2, 0));
				Assert.Equal(2.5, it.get_CellValue(b2, "h"));
				Assert.Equal(new DateTime(2026, 4, 3), it.get_BarEnd(a2, "x"));
				Assert.Equal(5.0, it.get_BarDuration(b2, "y"));
				Assert.Equal(a2, it.get_LinkStartItem("L"));
				Assert.Equal(b2, it.get_LinkEndItem("L"));
				Assert.Equal(2, h.ConditionalFormats.Count);
				Assert.True(h.ConditionalFormats["k"].Bold);
				// The formats keep their saved order.
				Assert.Equal("%1 > 5", h.ConditionalFormats[0].Expression);
				Assert.Equal("%1 < 1", h.ConditionalFormats[1].Expression);
				Assert.Single(h.Chart.Bars);
				Assert.Equal(PatternEnum.exPatternDot, h.Chart.Bars["Work"].Pattern);
				Assert.Equal(new DateTime(2026, 4, 1), h.Chart.FirstVisibleDate);
				Assert.Equal(33, h.HeaderHeight);
			}
			File.Delete(file);
		}

		[Fact]
		public void LoadXmlOfAMissingFileFailsAndChangesNothing()
		{
			int a = Add("A", 1);
			g.ConditionalFormats.Add("%1 > 0");
			// Loading a missing file and saving into a missing directory both return false and
			// leave the columns, the item and the format unchanged.
			Assert.False(g.LoadXML(Path.Combine(Path.GetTempPath(), "no-such-" + Guid.NewGuid() + ".xml")));
			Assert.False(g.SaveXML(Path.Combine(Path.GetTempPath(), "no-such-dir-" + Guid.NewGuid(), "x.xml")));
			Assert.Equal(2, g.Columns.Count);
			Assert.Equal(1, items.ItemCount);
			Assert.Equal("A", items.get_CellCaption(a, 0));
			Assert.Single(g.ConditionalFormats);
		}

		[Fact]
		public void PutItemsThenGetItems()
		{
			int added = 0;
			g.AddItem += delegate { added++; };
			object[,] rows = { { "Design", 8 }, { "Build", 2.5 } };
			// Each row of the 2×2 array becomes one root item, with its values filling the columns
			// in order.
			g.PutItems(rows);
			int parent = items[0];
			// A one-dimensional array adds a single item under the given parent.
			g.PutItems(new object[] { "Sub" }, parent);
			Assert.Equal(3, added);
			Assert.Equal("Sub", items.get_CellCaption(items.get_ItemChild(parent), 0));
			// The result has one row per item in display order, with the child after its parent:
			// Design, Sub, Build.
			object[,] back = (object[,])g.GetItems();
			Assert.Equal(3, back.GetLength(0));
			Assert.Equal(2, back.GetLength(1));
			Assert.Equal("Design", back[0, 0]);
			Assert.Equal(8, back[0, 1]);
			Assert.Equal("Sub", back[1, 0]);
			Assert.Equal(2.5, back[2, 1]);
		}

		[Fact]
		public void CopyToWritesAnImageTheSizeOfTheControl()
		{
			g.Size = new Size(320, 200);
			string file = Path.Combine(Path.GetTempPath(), "exg2antt-" + Guid.NewGuid() + ".bmp");
			Assert.True(g.CopyTo(file));
			using (Bitmap bmp = new Bitmap(file))
				Assert.Equal(g.Size, bmp.Size);
			// The byte form matches the file's length and starts with the "B" of the bitmap
			// signature.
			byte[] bytes = g.CopyTo();
			Assert.Equal(new FileInfo(file).Length, bytes.Length);
			Assert.Equal((byte)'B', bytes[0]);
			File.Delete(file);
		}
	}
}
