/*
 * Tests how bars are stored per item under keys and how links tie two keyed bars together. The
 * constructor gives every test one Task column, the bar types Task and Milestone in that order,
 * and two root items a and b. xUnit builds a new instance for each test, so no bars or links carry
 * over from one test to the next. Bar and link state is read back only through Items getters, by
 * item handle and key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// Bars on items and links between bars, and the rules they rest on.
	/// </summary>
	public class BarLinkTests : OnAForm
	{
		readonly Items items;
		readonly int a, b;
		/// <summary>
		/// d1 to d2 is four days and d2 to d3 is three, which the duration and move checks below
		/// rely on.
		/// </summary>
		static readonly DateTime d1 = new DateTime(2026, 2, 2), d2 = new DateTime(2026, 2, 6), d3 = new DateTime(2026, 2, 9);

		public BarLinkTests()
		{
			g.Columns.Add("Task");
			g.Chart.Bars.Add("Task");
			g.Chart.Bars.Add("Milestone");
			items = g.Items;
			a = items.AddItem("A");
			b = items.AddItem("B");
		}

		[Fact]
		public void BarsAreAddedReadMovedEnumeratedAndRemoved()
		{
			items.AddBar(a, "Task", d1, d2, "k1", "first");
			// Index 1 names the second bar type added in the constructor, Milestone, as the check
			// on k2 confirms.
			items.AddBar(a, 1, d3, d3, "k2");
			// No key is given here, and the bar is later read with a null key.
			items.AddBar(b, "Task", d2, d3);
			items.set_BarPercent(a, "k1", 0.5);
			items.set_BarCanMove(a, "k1", false);
			Assert.Equal("Task", items.get_BarName(a, "k1"));
			Assert.Equal("Milestone", items.get_BarName(a, "k2"));
			Assert.Equal(d1, items.get_BarStart(a, "k1"));
			Assert.Equal(d2, items.get_BarEnd(a, "k1"));
			Assert.Equal("first", items.get_BarCaption(a, "k1"));
			// Duration is end minus start in days, so d1 to d2 gives 4.0.
			Assert.Equal(4.0, items.get_BarDuration(a, "k1"));
			Assert.Equal(0.5, items.get_BarPercent(a, "k1"));
			Assert.False(items.get_BarCanMove(a, "k1"));
			Assert.True(items.get_BarCanResize(a, "k1"));
			Assert.Equal(2, items.get_BarsCount(a));
			Assert.Equal(d2, items.get_BarStart(b, null));

			List<object> keys = new List<object>();
			for (object k = items.get_FirstItemBar(a); k != null; k = items.get_NextItemBar(a, k))
				keys.Add(k);
			Assert.Equal(new object[] { "k1", "k2" }, keys.ToArray());

			// Moving by 2 shifts start and end alike, and BarStartPrev still returns the start
			// from before the move.
			items.MoveBar(a, "k1", 2);
			Assert.Equal(d1.AddDays(2), items.get_BarStart(a, "k1"));
			Assert.Equal(d2.AddDays(2), items.get_BarEnd(a, "k1"));
			Assert.Equal(d1, items.get_BarStartPrev(a, "k1"));
			items.set_BarKey(a, "k2", "k3");
			Assert.Equal(d3, items.get_BarStart(a, "k3"));

			// While the bars are grouped, moving k1 one day also moves b's bar one day; after
			// UngroupBars the same move leaves b's bar where it was.
			items.GroupBars(a, "k1", true, b, null, true);
			items.MoveBar(a, "k1", 1);
			Assert.Equal(d2.AddDays(1), items.get_BarStart(b, null));
			items.UngroupBars(a, "k1", b, null);
			items.MoveBar(a, "k1", 1);
			Assert.Equal(d2.AddDays(1), items.get_BarStart(b, null));

			items.RemoveBar(a, "k1");
			Assert.Equal(1, items.get_BarsCount(a));
			items.ClearBars(a);
			Assert.Equal(0, items.get_BarsCount(a));
			Assert.Null(items.get_FirstItemBar(a));
		}

		[Fact]
		public void LinksAreAddedReadEnumeratedAndRemoved()
		{
			items.AddBar(a, "Task", d1, d2, "x");
			items.AddBar(b, "Task", d2, d3, "y");
			int c = items.AddItem("C");
			items.AddBar(c, "Task", d2, d3, "z");
			// L1 and L3 start at bar x of a, and L2 and L3 end at bar z of c; the removals below
			// rely on this.
			items.AddLink("L1", a, "x", b, "y");
			items.AddLink("L2", b, "y", c, "z");
			items.AddLink("L3", a, "x", c, "z");
			items.set_LinkText("L1", "finish to start");
			items.set_LinkGroupBars("L1", GroupBarsOptionsEnum.exIgnoreOriginalInterval, 3);
			Assert.Equal(a, items.get_LinkStartItem("L1"));
			Assert.Equal("x", items.get_LinkStartBar("L1"));
			Assert.Equal(b, items.get_LinkEndItem("L1"));
			Assert.Equal("y", items.get_LinkEndBar("L1"));
			Assert.Equal("finish to start", items.get_LinkText("L1"));
			Assert.Equal(GroupBarsOptionsEnum.exIgnoreOriginalInterval, items.get_LinkGroupBars("L1"));
			Assert.Equal(3, items.get_LinksCount());

			List<object> keys = new List<object>();
			for (object k = items.get_FirstLink(); k != null; k = items.get_NextLink(k))
				keys.Add(k);
			Assert.Equal(new object[] { "L1", "L2", "L3" }, keys.ToArray());

			// Dropping the links of a's bar x removes L1 and L3 and leaves L2, and removing bar z
			// then takes L2 with it, so the count reaches 0.
			items.RemoveLinksOf(a, "x");
			Assert.Equal(1, items.get_LinksCount());
			Assert.Equal("L2", items.get_FirstLink());
			items.RemoveBar(c, "z");
			Assert.Equal(0, items.get_LinksCount());
			items.AddLink("L4", a, "x", b, "y");
			items.RemoveLink("L4");
			items.AddLink("L5", a, "x", b, "y");
			items.ClearLinks();
			Assert.Equal(0, items.get_LinksCount());
		}

		[Fact]
		public void SelectedBarsAndLinksGiveBackWhatWasSelected()
		{
			items.AddBar(a, "Task", d1, d2, "x");
			items.AddBar(b, "Task", d2, d3, "y");
			items.AddLink("L", a, "x", b, "y");
			// With nothing selected, both getters return null rather than an empty list.
			Assert.Null(items.get_SelectedBars());
			Assert.Null(items.get_SelectedLinks());
			items.set_BarSelected(b, "y", true);
			items.set_LinkSelected("L", true);
			List<Items.SelectedBar> bars = items.get_SelectedBars();
			Assert.Single(bars);
			Assert.Equal(b, bars[0].Item);
			Assert.Equal("y", bars[0].Key);
			Assert.Equal(new List<string> { "L" }, items.get_SelectedLinks());
			// Removing the selection deletes the selected bar of b while a keeps its bar, and no
			// selected link is left afterwards.
			g.Chart.RemoveSelection();
			Assert.Equal(1, items.get_BarsCount(a));
			Assert.Equal(0, items.get_BarsCount(b));
			Assert.Null(items.get_SelectedLinks());
		}
	}
}
