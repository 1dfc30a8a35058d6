/*
 * Tests the control on a form that each test builds itself, without the shared base the other test
 * classes use. One test shows the form, checks that the main collections exist, recreates the
 * window handle and closes the form. The other sets many properties and reads each one back, and
 * its form is never shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// The control hosted on a form, and its own settings read back.
	/// </summary>
	public class ControlTests
	{
		/// <summary>The control, with its handle re-creation reachable from a test.</summary>
		class Recreatable : exg2antt
		{
			/// <summary>
			/// RecreateHandle is protected in Control, so this subclass makes it callable from a
			/// test.
			/// </summary>
			public void Recreate() { RecreateHandle(); }
		}

		[Fact]
		public void HostsTheControlOnAForm()
		{
			using (Form form = new Form())
			{
				// This is set before the control is made, and the test still expects a created
				// handle and working collections.
				exg2antt.RuntimeKey = "not a key";
				Recreatable g = new Recreatable();
				form.Controls.Add(g);
				form.Show();
				g.Size = new Size(300, 200);
				g.Focus();
				g.Refresh();
				Assert.True(g.IsHandleCreated);
				Assert.NotNull(g.Columns);
				Assert.NotNull(g.Items);
				Assert.NotNull(g.Chart);
				Assert.NotNull(g.VisualAppearance);
				Assert.NotNull(g.ConditionalFormats);
				g.BeginUpdate();
				g.Columns.Add("Task");
				g.EndUpdate();
				Assert.Single(g.Columns);
				Assert.NotEqual("", g.Version);

				IntPtr before = g.Handle;
				g.Recreate();
				// Recreating gives a new handle, while Items stays reachable.
				Assert.NotEqual(before, g.Handle);
				Assert.NotNull(g.Items);
				Assert.Equal(0, g.Items.ItemCount);
				form.Close();
				// Closing a form opened with Show disposes it along with its child controls.
				Assert.True(g.IsDisposed);
			}
		}

		[Fact]
		public void SettingsReadBackWhatWasSet()
		{
			using (Form form = new Form())
			{
				exg2antt g = new exg2antt();
				form.Controls.Add(g);
				g.DefaultItemHeight = 21;
				g.HeaderVisible = false;
				g.SelBackColor = Color.FromArgb(10, 20, 30);
				g.FilterBarCaption = "only <b>these</b>";
				g.set_Background(BackgroundPartEnum.exDateHeader, Color.Red);
				g.set_Description(DescriptionTypeEnum.exFilterBarAll, "(Everything)");
				g.FilterBarDropDownHeight = 0.75;
				g.set_ScrollPartVisible(ScrollBarEnum.exHScroll, ScrollPartEnum.exLeftB1Part, true);
				g.set_ScrollPartCaption(ScrollBarEnum.exHScroll, ScrollPartEnum.exLeftB1Part, "<");
				g.set_ScrollThumbSize(ScrollBarEnum.exVScroll, 12);
				Assert.Equal(21, g.DefaultItemHeight);
				Assert.False(g.HeaderVisible);
				Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), g.SelBackColor.ToArgb());
				// SelBackColor32 is the OLE form of the same colour.
				Assert.Equal(ColorTranslator.ToOle(Color.FromArgb(10, 20, 30)), g.SelBackColor32);
				Assert.Equal("only <b>these</b>", g.FilterBarCaption);
				Assert.Equal(Color.Red.ToArgb(), g.get_Background(BackgroundPartEnum.exDateHeader).ToArgb());
				// A part that was never given a background reads back as 0.
				Assert.Equal(0, g.get_Background32(BackgroundPartEnum.exCellButtonUp));
				Assert.Equal("(Everything)", g.get_Description(DescriptionTypeEnum.exFilterBarAll));
				Assert.Equal(0.75, g.FilterBarDropDownHeight);
				Assert.True(g.get_ScrollPartVisible(ScrollBarEnum.exHScroll, ScrollPartEnum.exLeftB1Part));
				// Making a part visible on the horizontal bar leaves the same part on the vertical
				// bar hidden.
				Assert.False(g.get_ScrollPartVisible(ScrollBarEnum.exVScroll, ScrollPartEnum.exLeftB1Part));
				Assert.Equal("<", g.get_ScrollPartCaption(ScrollBarEnum.exHScroll, ScrollPartEnum.exLeftB1Part));
				// A part with no caption set reads back as an empty string.
				Assert.Equal("", g.get_ScrollPartCaption(ScrollBarEnum.exHScroll, ScrollPartEnum.exLeftB2Part));
				Assert.Equal(12, g.get_ScrollThumbSize(ScrollBarEnum.exVScroll));
				Assert.NotNull(g.get_ScrollFont(ScrollBarEnum.exVScroll));
			}
		}
	}
}
