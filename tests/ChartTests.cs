/*
 * Tests the chart's time scale, its collection of bar types and its inside zooms, each read back
 * after being set. The constructor keeps chart as g's chart, so every test starts from a new test
 * instance. The expected dates and counts are worked from the values set a few lines earlier.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// The chart's time scale, bar types and inside zooms, and the rules they rest on.
	/// </summary>
	public class ChartTests : OnAForm
	{
		readonly Chart chart;

		public ChartTests() { chart = g.Chart; }

		[Fact]
		public void TheTimeScaleKeepsDatesLevelsAndNonworkingDays()
		{
			int changes = 0;
			g.DateChange += delegate { changes++; };
			chart.FirstVisibleDate = new DateTime(2026, 3, 2);
			chart.ScrollTo(new DateTime(2026, 3, 9));
			// Scrolling again to the date already shown raises no DateChange, so the counter ends
			// at 2: one for FirstVisibleDate and one for the first ScrollTo.
			chart.ScrollTo(new DateTime(2026, 3, 9));
			chart.LevelCount = 2;
			chart.get_Level(0).Label = "<%mmmm%> <%yyyy%>";
			chart.get_Level(1).Unit = UnitEnum.exDay;
			chart.set_PaneWidth(false, 240);
			chart.UnitWidth = 18;
			chart.AddNonworkingDate(new DateTime(2026, 3, 11));
			Assert.Equal(new DateTime(2026, 3, 9), chart.FirstVisibleDate);
			Assert.Equal(2, changes);
			Assert.Equal("<%mmmm%> <%yyyy%>", chart.get_Level(0).Label);
			Assert.Equal(UnitEnum.exDay, chart.get_Level(1).Unit);
			Assert.Equal(240, chart.PaneWidthLeft);
			Assert.Equal(18, chart.UnitWidth);
			// Here mmmm gives the full month name, yyyy the year, ddd the short weekday and dd the
			// two-digit day.
			Assert.Equal("March 2026, Mon 09", chart.get_FormatDate(new DateTime(2026, 3, 9), "<%mmmm%> <%yyyy%>, <%ddd%> <%dd%>"));
			Assert.Equal(new DateTime(2026, 3, 16), chart.get_NextDate(new DateTime(2026, 3, 9), UnitEnum.exWeek));
			// A count of 3 with the hour unit moves three hours on from midnight.
			Assert.Equal(new DateTime(2026, 3, 9, 3, 0, 0), chart.get_NextDate(new DateTime(2026, 3, 9), UnitEnum.exHour, 3));
			Assert.Equal(new DateTime(2027, 3, 9), chart.get_NextDate(new DateTime(2026, 3, 9), UnitEnum.exYear));
			// This unit steps from the 1st of a month to the 11th.
			Assert.Equal(new DateTime(2026, 3, 11), chart.get_NextDate(new DateTime(2026, 3, 1), UnitEnum.exThirdMonth));
			Assert.True(chart.get_IsNonworkingDate(new DateTime(2026, 3, 11)));
			chart.RemoveNonworkingDate(new DateTime(2026, 3, 11));
			Assert.False(chart.get_IsNonworkingDate(new DateTime(2026, 3, 11)));
			chart.set_SelectDate(new DateTime(2026, 3, 12), true);
			Assert.True(chart.get_SelectDate(new DateTime(2026, 3, 12)));
			chart.UnselectDates();
			Assert.False(chart.get_SelectDate(new DateTime(2026, 3, 12)));
			// With days as the unit, two dates seven days apart give 7.
			Assert.Equal(7, chart.get_CountVisibleUnits(new DateTime(2026, 3, 2), new DateTime(2026, 3, 9)));
		}

		[Fact]
		public void BarTypesAreAddedCopiedFoundAndRemoved()
		{
			Bar task = chart.Bars.Add("Task");
			task.Pattern = PatternEnum.exPatternDot;
			task.Color = Color.Blue;
			task.Shape = ShapeBarEnum.exShapeSolidCenter;
			// The copy keeps the source's pattern and colour under the new name, and it can be
			// found by that name.
			Bar copy = chart.Bars.Copy("Task", "Task2");
			chart.Bars.Add("Milestone");
			Assert.Equal(3, chart.Bars.Count);
			Assert.Same(copy, chart.Bars["Task2"]);
			Assert.Equal("Task2", copy.Name);
			Assert.Equal(PatternEnum.exPatternDot, copy.Pattern);
			Assert.Equal(Color.Blue.ToArgb(), copy.Color.ToArgb());
			// Color32 holds the OLE form of the colour, as ColorTranslator.ToOle gives it.
			Assert.Equal(ColorTranslator.ToOle(Color.Blue), task.Color32);
			Assert.Equal(ShapeBarEnum.exShapeSolidCenter, task.Shape);
			Assert.Equal(100.0, task.HistogramCriticalValue);
			chart.Bars.Remove("Task");
			Assert.Null(chart.Bars["Task"]);
			// Once Task is gone the list is Task2 then Milestone, so index 0 removes the copy.
			chart.Bars.RemoveAt(0);
			Assert.Equal("Milestone", chart.Bars[0].Name);
			// A bar type whose wrapper is gone is still removed by name, with no exception.
			((IList)chart.Bars).Remove(chart.Bars[0]);
			chart.Bars.Remove("Milestone");
			Assert.Null(chart.Bars["Milestone"]);
			chart.Bars.Clear();
			Assert.Empty(chart.Bars);
		}

		[Fact]
		public void AddingAnExistingNameGivesTheSameBarAndUnknownNamesChangeNothing()
		{
			Bar a = chart.Bars.Add("A");
			// Adding an existing name returns the same Bar instead of creating a second entry.
			Assert.Same(a, chart.Bars.Add("A"));
			Assert.Single(chart.Bars);
			chart.Bars.Remove("nothing");
			Assert.Single(chart.Bars);
			// Copying from an unknown name returns null and adds nothing.
			Assert.Null(chart.Bars.Copy("nothing", "B"));
			Assert.Single(chart.Bars);
		}

		[Fact]
		public void InsideZoomsAreAddedFoundFormattedAndRemoved()
		{
			InsideZooms zooms = chart.InsideZooms;
			chart.UnitScale = UnitEnum.exDay;
			chart.DefaultInsideZoomFormat.InsideLabel = "<%hh%>";
			InsideZoom a = zooms.Add(new DateTime(2026, 5, 4));
			InsideZoom b = zooms.Add(new DateTime(2026, 5, 6));
			a.Width = 120;
			a.AllowResize = true;
			a.CustomFormat.InsideUnit = UnitEnum.exHour;
			a.CustomFormat.InsideCount = 6;
			Assert.Equal("<%hh%>", chart.DefaultInsideZoomFormat.InsideLabel);
			// The indexer finds the zoom whose day holds the given time, here noon, and returns
			// null for the day between the two zooms.
			Assert.Same(a, zooms[new DateTime(2026, 5, 4, 12, 0, 0)]);
			Assert.Null(zooms[new DateTime(2026, 5, 5)]);
			// With a day unit scale, a zoom ends one day after it starts.
			Assert.Equal(new DateTime(2026, 5, 5), a.EndDate);
			Assert.Equal(120, a.Width);
			Assert.True(a.AllowResize);
			Assert.Equal(UnitEnum.exHour, a.CustomFormat.InsideUnit);
			Assert.Equal(6, a.CustomFormat.InsideCount);
			// A zoom whose format was left unchanged keeps an InsideCount of 1.
			Assert.Equal(1, b.CustomFormat.InsideCount);

			// Each removal is followed by Refresh before the collection is checked.
			zooms.RemoveAt(0);
			zooms.Refresh();
			Assert.Single(zooms);
			Assert.Equal(new DateTime(2026, 5, 6), zooms[0].StartDate);
			Assert.Null(zooms[new DateTime(2026, 5, 4)]);
			zooms.Clear();
			zooms.Refresh();
			Assert.Empty(zooms);
		}
	}
}
