/*
 * Tests that handlers attached to g receive what Stub.Fire passes along with an event number, and
 * that values a handler assigns to ref arguments come back through Stub.Out. The index given to
 * Stub.Out matches the argument's position among the values after the event number. In the tool
 * tip test, visible, x and y are the third to fifth values, so they are read at 2, 3 and 4.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// The control's events reach their handlers with their arguments, and what a handler writes
	/// back reaches the native side. One test for each kind of slot handling.
	/// </summary>
	public class EventTests : OnAForm
	{
		[Fact]
		public void EventsWithoutArgumentsReachTheirHandlers()
		{
			int clicks = 0, changes = 0;
			g.Click += delegate { clicks++; };
			g.SelectionChanged += delegate { changes++; };
			// Each of the two calls must reach exactly one of the two handlers, so both counters
			// end at 1.
			Stub.Fire(g, -600);
			Stub.Fire(g, 6);
			Assert.Equal(1, clicks);
			Assert.Equal(1, changes);
		}

		[Fact]
		public void IntArgumentsArrive()
		{
			int added = 0, item = 0, col = 0; bool horizontal = false; int val = 0;
			g.AddItem += delegate(object s, int i) { added = i; };
			g.CellStateChanged += delegate(object s, int i, int c) { item = i; col = c; };
			g.OversizeChanged += delegate(object s, bool h, int v) { horizontal = h; val = v; };
			Stub.Fire(g, 1, 7);
			Stub.Fire(g, 5, 8, 2);
			// A 1 in a bool position arrives as true.
			Stub.Fire(g, 9, 1, 250);
			Assert.Equal(7, added);
			Assert.Equal(8, item);
			Assert.Equal(2, col);
			Assert.True(horizontal);
			Assert.Equal(250, val);
		}

		[Fact]
		public void KeyCodesAreShortsAndComeBack()
		{
			short shift = 0, ascii = 0;
			g.KeyDown += delegate(object s, ref short k, short sh) { shift = sh; k = 0; };
			g.KeyPress += delegate(object s, ref short k) { ascii = k; k = (short)'B'; };
			// The handler sets the key code to 0, and Out(0) holds that value afterwards.
			Stub.Fire(g, -602, (short)13, (short)1);
			Assert.Equal(1, shift);
			Assert.Equal((short)0, Stub.Out(0));
			// KeyPress sees the char sent as a short and replaces it with B.
			Stub.Fire(g, -603, (short)'a');
			Assert.Equal('a', (char)ascii);
			Assert.Equal((short)'B', Stub.Out(0));
		}

		[Fact]
		public void ColumnClickFindsTheColumnsEntry()
		{
			Column a = g.Columns.Add("A"), got = a;
			g.ColumnClick += delegate(object s, Column c) { got = c; };
			Stub.Fire(g, 3, Stub.Handle(a));
			Assert.Same(a, got);
			// got starts as a, so the null check proves the handler ran for a handle that matches
			// no column.
			Stub.Fire(g, 3, 99999);
			Assert.Null(got);
		}

		[Fact]
		public void CancelIsWrittenBack()
		{
			g.BeforeExpandItem += delegate(object s, int i, ref bool cancel) { cancel = i == 1; };
			g.EditEvent += delegate(object s, int i, int c, ref bool cancel) { cancel = c == 2; };
			g.ValidateValue += delegate(object s, int i, int c, object v, ref bool cancel) { cancel = "bad".Equals(v); };
			g.BarParentChange += delegate(object s, int i, object k, int n, ref bool cancel) { cancel = "K".Equals(k) && n == 4; };
			// Each handler's own rule decides cancel: item 1 cancels and item 2 does not, column 2
			// cancels the edit, the value bad is refused, and key K with 4 cancels the parent
			// change.
			Stub.Fire(g, 16, 1, 0);
			Assert.Equal(true, Stub.Out(1));
			Stub.Fire(g, 16, 2, 0);
			Assert.Equal(false, Stub.Out(1));
			Stub.Fire(g, 101, 1, 2, 0);
			Assert.Equal(true, Stub.Out(2));
			Stub.Fire(g, 105, 1, 0, "bad", 0);
			Assert.Equal(true, Stub.Out(3));
			Stub.Fire(g, 125, 1, "K", 4, 0);
			Assert.Equal(true, Stub.Out(3));
		}

		[Fact]
		public void ValuesAreWrittenBack()
		{
			g.FormatColumn += delegate(object s, int i, int c, ref object v) { v = "<" + v + ">"; };
			g.Change += delegate(object s, int i, int c, ref object v) { v = (int)v * 2; };
			// FormatColumn wraps the value in angle brackets and Change doubles 21 to 42, and both
			// results land at position 2.
			Stub.Fire(g, 15, 1, 0, "x");
			Assert.Equal("<x>", Stub.Out(2));
			Stub.Fire(g, 103, 1, 0, 21);
			Assert.Equal(42, Stub.Out(2));
		}

		[Fact]
		public void ToolTipWritesBackVisibleAndPosition()
		{
			int cx = 0;
			g.ToolTip += delegate(object s, int i, int c, ref bool visible, ref int x, ref int y, int w, int h) { cx = w; visible = false; x += 5; y = 7; };
			// The handler reads w as 30, hides the tip, adds 5 to the x of 10 to give 15, and sets
			// y to 7.
			Stub.Fire(g, 22, 1, 0, 1, 10, 20, 30, 40);
			Assert.Equal(30, cx);
			Assert.Equal(false, Stub.Out(2));
			Assert.Equal(15, Stub.Out(3));
			Assert.Equal(7, Stub.Out(4));
		}

		[Fact]
		public void AllowLinkWritesBackKeyAndCancel()
		{
			object startKey = null;
			g.AllowLink += delegate(object s, int si, object sk, int ei, object ek, ref string key, ref bool cancel) { startKey = sk; key = "L" + si + ei; cancel = ek == null; };
			// The key becomes L12 from items 1 and 2, and because the end key B is not null,
			// cancel stays false.
			Stub.Fire(g, 128, 1, "A", 2, "B", "", 0);
			Assert.Equal("A", startKey);
			Assert.Equal("L12", Stub.Out(4));
			Assert.Equal(false, Stub.Out(5));
		}

		[Fact]
		public void DatesArrive()
		{
			DateTime start = DateTime.MinValue, end = DateTime.MinValue, changed = DateTime.MinValue, zoomed = DateTime.MinValue;
			g.CreateBar += delegate(object s, int i, DateTime a, DateTime b) { start = a; end = b; };
			g.DateTimeChanged += delegate(object s, DateTime d) { changed = d; };
			g.InsideZoom += delegate(object s, DateTime d) { zoomed = d; };
			// The time of day on the end date must come through unchanged.
			Stub.Fire(g, 121, 1, new DateTime(2024, 2, 28), new DateTime(2024, 3, 2, 12, 0, 0));
			Stub.Fire(g, 124, new DateTime(2001, 1, 1));
			Stub.Fire(g, 53, new DateTime(2010, 5, 6));
			Assert.Equal(new DateTime(2024, 2, 28), start);
			Assert.Equal(new DateTime(2024, 3, 2, 12, 0, 0), end);
			Assert.Equal(new DateTime(2001, 1, 1), changed);
			Assert.Equal(new DateTime(2010, 5, 6), zoomed);
		}

		[Fact]
		public void StringsArrive()
		{
			string error = null, anchor = null, options = null, link = null;
			g.Error += delegate(object s, int e, string d) { error = e + ":" + d; };
			g.AnchorClick += delegate(object s, string a, string o) { anchor = a; options = o; };
			g.AddLink += delegate(object s, string k) { link = k; };
			Stub.Fire(g, 104, 3, "bad value");
			Stub.Fire(g, 450, "a1", "opt");
			Stub.Fire(g, 122, "L1");
			Assert.Equal("3:bad value", error);
			Assert.Equal("a1", anchor);
			Assert.Equal("opt", options);
			Assert.Equal("L1", link);
		}

		[Fact]
		public void HistogramBoundsArriveAsARectangle()
		{
			Rectangle r = Rectangle.Empty;
			g.HistogramBoundsChanged += delegate(object s, Rectangle b) { r = b; };
			// The four ints arrive as the x, y, width and height of one Rectangle.
			Stub.Fire(g, 127, 10, 20, 30, 40);
			Assert.Equal(new Rectangle(10, 20, 30, 40), r);
		}

		[Fact]
		public void OleEventsCarryTheirParameters()
		{
			// Sets up an OLE event named Click with ID 12 and two parameters, X then Text, which
			// the handler reads by index and by name.
			int ole = Stub.StubOleEvent("Click", 12);
			Stub.StubOleParam(ole, "X", 5);
			Stub.StubOleParam(ole, "Text", "hi");
			string seen = null;
			g.ItemOleEvent += delegate(object s, int item, OleEvent ev)
			{
				seen = item + " " + ev.Name + " " + ev.ID + " " + ev.CountParam + " " + ev[0].Name + "=" + ev[0].Value + " " + ev["Text"].Value;
				// Assigning through the wrapper changes the parameter stored for ole, so X reads
				// back as 9.
				ev["X"].Value = 9;
			};
			Stub.Fire(g, 18, 4, ole);
			Assert.Equal("4 Click 12 2 X=5 hi", seen);
			Assert.Equal(9, Stub.OleParamValue(ole, 0));

			bool closed = false;
			g.UserEditorOleEvent += delegate(object s, object o, OleEvent ev, ref bool close, int item, int col) { closed = close = ev.Name == "Click" && col == 3; };
			// The close flag at position 2 comes back true because the event is Click and the
			// column is 3.
			Stub.Fire(g, 108, null, ole, 0, 1, 3);
			Assert.True(closed);
			Assert.Equal(true, Stub.Out(2));
		}
	}
}
