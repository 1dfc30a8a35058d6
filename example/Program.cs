/*
 * Builds a form holding one exg2antt, fills it with a small project plan inside one
 * BeginUpdate/EndUpdate pair, prints several values read back from it, and then runs the form.
 * Columns, a drop-down cell editor, a two-level item tree, one bar type with two bars and a link
 * between them, a bold conditional format and a caption filter are set up in that order. The event
 * handlers are attached before the first item is added, so they can report the additions that
 * follow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using selrebex.EXG2ANTTLib;

namespace Example
{
	/// <summary>
	/// A short program that puts the exg2antt control on a form and shows its main jobs. Run it with
	/// one argument (any) to close the form once it has been shown.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the thread that runs the form.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "exg2antt example";
			form.Size = new Size(800, 500);
			exg2antt g = new exg2antt();
			g.Dock = DockStyle.Fill;
			form.Controls.Add(g);

			// Everything up to EndUpdate is set inside this pair, and the console readbacks come
			// after it.
			g.BeginUpdate();
			g.DrawGridLines = GridLinesEnum.exHLines;
			g.BackColorAlternate = Color.FromArgb(240, 240, 255);
			foreach (string caption in new string[] { "Task", "Start", "End" })
			{
				Column c = g.Columns.Add(caption);
				// Task gets a width of 160 and left alignment, while Start and End get 90 and
				// centred text.
				c.Width = caption == "Task" ? 160 : 90;
				c.Alignment = caption == "Task" ? AlignmentEnum.LeftAlignment : AlignmentEnum.CenterAlignment;
			}
			Editor kind = g.Columns["Task"].Editor;
			kind.EditType = EditTypeEnum.DropDownType;
			kind.AddItem(1, "Design");
			kind.AddItem(2, "Build");
			g.AddItem += delegate(object sender, int item) { Console.WriteLine("AddItem event: " + g.Items.get_CellCaption(item, 0)); };
			g.SelectionChanged += delegate(object sender) { Console.WriteLine("SelectionChanged event: " + g.Items.SelectCount + " selected"); };
			Items items = g.Items;
			int project = items.AddItem("Project");
			int design = items.InsertItem(project, "Design");
			int build = items.InsertItem(project, "Build");
			items.set_CellValue(design, "Start", new DateTime(2026, 1, 5));
			items.set_CellValue(design, "End", new DateTime(2026, 1, 9));
			items.set_CellValue(build, "Start", new DateTime(2026, 1, 12));
			items.set_CellValue(build, "End", new DateTime(2026, 1, 23));
			items.set_ExpandItem(project, true);
			items.set_SelectItem(build, true);
			Chart chart = g.Chart;
			chart.FirstVisibleDate = new DateTime(2026, 1, 1);
			// False addresses the left pane, as ChartTests reads back through PaneWidthLeft.
			chart.set_PaneWidth(false, 340);
			chart.LevelCount = 2;
			chart.get_Level(0).Label = "<%mmmm%> <%yyyy%>";
			chart.get_Level(1).Label = "<%d%>";
			Bar work = chart.Bars.Add("Work");
			work.Color = Color.SteelBlue;
			work.Pattern = PatternEnum.exPatternSolid;
			// The bar type name must match the one added above, and AddLink and get_BarStart find
			// these bars by the keys d and b.
			items.AddBar(design, "Work", new DateTime(2026, 1, 5), new DateTime(2026, 1, 9), "d");
			items.AddBar(build, "Work", new DateTime(2026, 1, 12), new DateTime(2026, 1, 23), "b");
			items.AddLink("design-build", design, "d", build, "b");
			ConditionalFormat late = g.ConditionalFormats.Add("%2 > #1/10/2026#", "late");
			late.Bold = true;
			Column task = g.Columns["Task"];
			task.DisplayFilterButton = true;
			task.FilterType = FilterTypeEnum.exPattern;
			task.Filter = "*i*";
			g.ApplyFilter();
			g.EndUpdate();
			// Build's bar runs eleven days, so its duration prints as 11.
			Console.WriteLine("Bar b of Build: " + items.get_BarStart(build, "b").ToShortDateString() + " - " + items.get_BarEnd(build, "b").ToShortDateString() + ", " + items.get_BarDuration(build, "b") + " days");
			Console.WriteLine("Link design-build: from " + items.get_CellCaption(items.get_LinkStartItem("design-build"), 0) + " to " + items.get_CellCaption(items.get_LinkEndItem("design-build"), 0));
			// Paths print joined with backslashes, as get_FullPath returns them in ItemTests.
			for (int i = 0; i < items.ItemCount; i++)
			{
				int item = items.get_ItemByIndex(i);
				Console.WriteLine("Item " + items.get_FullPath(item) + ": " + items.get_CellCaption(item, "Start") + " - " + items.get_CellCaption(item, "End") + (items.get_ItemFiltered(item) ? " (filtered out)" : ""));
			}

			// Close is queued with BeginInvoke so it runs after the Shown handlers return, then
			// Application.Run returns and closed is printed.
			if (args.Length > 0)
				form.Shown += delegate { form.BeginInvoke(new MethodInvoker(form.Close)); };
			Application.Run(form);
			Console.WriteLine("closed");
		}
	}
}
