using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	/// The Chart object encapsulates all chart functionality.
	/// </summary>
	public class Chart
	{
		/// <summary>
		/// Internal ID variable
		/// </summary>
		protected IntPtr m_nHandle = IntPtr.Zero;

		// For internal use
		internal Chart(IntPtr Handle)
		{
			// The handle is stored before the child wrappers are built, because each of the next
			// three lines passes it to the native layer to fetch a sub-object.
			m_nHandle = Handle;

			// The Bars, default inside-zoom format and inside-zoom collection wrappers are created
			// once, here, from handles the native side returns for IDs 30, 94 and 95. The
			// properties that expose them return these same instances on every get. Those IDs are
			// therefore never passed to WCGInt anywhere else in this class.
			m_pBars = new Bars(new IntPtr(WCGInt(m_nHandle, 30)));
			m_pDefaultInsideZoomFormat = new InsideZoomFormat(new IntPtr(WCGInt(m_nHandle, 94)));
			// Unlike Bars, this collection is refreshed from the native side each time the
			// InsideZooms property is read, so it is built only once.
			m_pInsideZooms = new InsideZooms(new IntPtr(WCGInt(m_nHandle, 95)));
		}
		/// <summary>
		/// Retrieves or sets the number of levels in control's header.
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of levels in the control's header.")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual int LevelCount
		{
			get
			{
				return WCGInt(m_nHandle, 1);
			}
			set
			{
				WCSInt (m_nHandle, 1, value);
			}

		}

		/// <summary>
		/// Pane Width
		/// </summary>
		[System.ComponentModel.Description("Specifies the width for the left or right pane.")]
		public virtual int get_PaneWidth(bool Right)
		{
			// WCGVar fills pVal by reference. The cast to int below throws if the native side
			// returns null or a value of another boxed type.
			object pVal = null;
			// ID 2 is shared by both panes, and the first argument selects the pane: 1 is the
			// right pane and 0 the left.
			WCGVar(m_nHandle, 2, Right ? 1 : 0, null, null, ref pVal);
			return (int)pVal;
		}

		[System.ComponentModel.Description("Specifies the width for the left or right pane.")]
		public virtual void set_PaneWidth(bool Right, int pVal)
		{
			// The same ID 2 and pane selector are used as in the getter, so PaneWidthLeft and
			// PaneWidthRight route to one native setting with different selectors.
			WCSVar(m_nHandle, 2, Right ? 1 : 0, null, null, pVal);
		}

		[System.ComponentModel.Description("Specifies the width for the left pane.")]
		public int PaneWidthLeft
		{
			// Convenience form of the indexed getter with Right = false.
			get { return get_PaneWidth(false); }
			set { set_PaneWidth(false, value); }
		}

		[System.ComponentModel.Description("Specifies the width for the right pane.")]
		public int PaneWidthRight
		{
			// Convenience form of the indexed getter with Right = true.
			get { return get_PaneWidth(true); }
			set { set_PaneWidth(true, value); }
		}

		/// <summary>
		/// Sets or retrieves a graphic to be displayed in the chart.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Retrieves or sets a graphic to be displayed in the chart.")]
		public virtual System.Drawing.Image Picture
		{
			get
			{
				return m_spPicture;

			}
			set
			{
				// The managed image is kept so the getter can return it unchanged. The native side
				// receives only a bitmap handle.
				m_spPicture = value;

				// A zero handle is sent when the value is null or is not exactly a Bitmap, so
				// those cases set the native picture to zero.
				IntPtr hBmp = System.IntPtr.Zero;
				// The check is on the exact type, so a class derived from Bitmap, or a Metafile,
				// is not converted and sends a zero handle.
				if ( value != null && value.GetType() == typeof(Bitmap) )
				{
					Bitmap bitmap = value as Bitmap;
					if ( bitmap != null )
					{
						// GetHbitmap creates a new GDI bitmap handle on every call, so each
						// assignment of a Bitmap produces a fresh handle.
						hBmp = bitmap.GetHbitmap();
					}
				}
				// The handle is passed as an int through the same integer setter used by the other
				// properties.
				WCSInt(m_nHandle, 3, (int)hBmp);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the level's appearance from where the picture gets displayed.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(PictureDisplayEnum.Tile)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the way how the graphic is displayed on the chart's background.")]
		public virtual PictureDisplayEnum PictureDisplayLevelHeader
		{
			get
			{
				return (PictureDisplayEnum)WCGInt(m_nHandle,4);
			}
			set
			{
				WCSInt (m_nHandle, 4, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the control's background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the chart's background color.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual System.Drawing.Color BackColor
		{
			get
			{
				// The native value is an OLE color integer. FromOle and ToOle convert in each
				// direction, so a value read back may be a different Color instance from the one
				// set, even when it names the same color.
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,5));
			}
			set
			{
				WCSInt (m_nHandle, 5, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the control's foreground color.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483656L)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the chart's foreground color.")]
		public virtual System.Drawing.Color ForeColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,6));
			}
			set
			{
				WCSInt (m_nHandle, 6, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the level's background color.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483652L)]
		[System.ComponentModel.Description("Specifies the background color for the chart's levels.")]
		public virtual System.Drawing.Color BackColorLevelHeader
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,7));
			}
			set
			{
				WCSInt (m_nHandle, 7, System.Drawing.ColorTranslator.ToOle(value));
			}

		}
		/// <summary>
		/// Shares native ID 7 with BackColorLevelHeader but exchanges the raw OLE color integer
		/// without ColorTranslator. Values written here are read back through the Color property
		/// after FromOle, and the reverse.
		/// </summary>
		[System.ComponentModel.Description("Specifies the background color for the chart's levels.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483652L)]
		public virtual int BackColorLevelHeader32
		{
			get
			{
				return WCGInt(m_nHandle,7);
			}
			set
			{
				WCSInt (m_nHandle, 7, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the level's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Specifies the foreground color for the chart's levels.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483656L)]
		public virtual System.Drawing.Color ForeColorLevelHeader
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,8));
			}
			set
			{
				WCSInt (m_nHandle, 8, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the unit's width (zooming).
		/// </summary>
		[System.ComponentModel.DefaultValue(18)]
		[System.ComponentModel.Description("Specifies the width in pixels for the minimal unit.")]
		public virtual int UnitWidth
		{
			get
			{
				return WCGInt(m_nHandle,9);
			}
			set
			{
				WCSInt (m_nHandle, 9, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether lines between levels are shown or hidden.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether lines between levels are shown or hidden.")]
		[System.ComponentModel.DefaultValue(LevelLineEnum.exLevelDefaultLine)]
		public virtual LevelLineEnum DrawLevelSeparator
		{
			get
			{
				return (LevelLineEnum)WCGInt(m_nHandle,10);
			}
			set
			{
				WCSInt (m_nHandle, 10, (int)value);
			}

		}

		/// <summary>
		/// Retrieves a level based on its index.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the level based on its index.")]
		public virtual selrebex.EXG2ANTTLib.Level get_Level(int Index)
		{
			// The native side returns a handle as a boxed int. A new Level wrapper is created
			// around it on every call, so two calls with the same index give two distinct managed
			// objects.
			object pVal = null;
			WCGVar(m_nHandle, 11, Index, null, null, ref pVal);
			// The cast throws if the native result is null or is not a boxed int, for example when
			// no handle comes back for the index.
			return new selrebex.EXG2ANTTLib.Level(new IntPtr((int)pVal));
		}

		/// <summary>
		/// Sets or retrieves list of names for each week day, separated by space.
		/// </summary>
		[System.ComponentModel.DefaultValue("Sunday Monday Tuesday Wednesday Thursday Friday Saturday")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the list of names for each week day, separated by space.")]
		public virtual string WeekDays
		{
			get
			{
				return WCGStr(m_nHandle,12,0);
			}
			set
			{
				WCSStr (m_nHandle, 12, 0, value);
			}

		}

		/// <summary>
		/// Sets or retrieves list of month names, separated by space.
		/// </summary>
		[System.ComponentModel.DefaultValue("January February March April May June July August September October November December")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the list of month names, separated by space.")]
		public virtual string MonthNames
		{
			get
			{
				return WCGStr(m_nHandle,13,0);
			}
			set
			{
				WCSStr (m_nHandle, 13, 0, value);
			}

		}

		/// <summary>
		/// Sets or retrieves AM and PM indicators.
		/// </summary>
		[System.ComponentModel.Description("Specifies the AM and PM indicators.")]
		[System.ComponentModel.DefaultValue("AM PM")]
		public virtual string AMPM
		{
			get
			{
				return WCGStr(m_nHandle,14,0);
			}
			set
			{
				WCSStr (m_nHandle, 14, 0, value);
			}

		}

		/// <summary>
		/// Sets or retrieves the first day of the week.
		/// </summary>
		[System.ComponentModel.DefaultValue(WeekDayEnum.exSunday)]
		[System.ComponentModel.Description("Specifies the first day of the week.")]
		public virtual WeekDayEnum FirstWeekDay
		{
			get
			{
				return (WeekDayEnum)WCGInt(m_nHandle,15);
			}
			set
			{
				WCSInt (m_nHandle, 15, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether the control draws the scroll bar.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Shows or hides the chart's horizontal scroll bar.")]
		public virtual bool ScrollBar
		{
			get
			{
				// Every boolean property in this class follows one rule: any nonzero native value
				// reads as true, and setters always send exactly 1 or 0.
				if (WCGInt(m_nHandle,16) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				// True is always sent as 1 and false as 0.
				WCSInt (m_nHandle, 16, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies the format of tooltip being shown while the user drags the scroll bar.
		/// </summary>
		[System.ComponentModel.DefaultValue("  <%ddd%> <%m%>/<%d%>/<%yyyy%>  ")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the format of the tooltip being shown while the user scrolls the chart.")]
		public virtual string ToolTip
		{
			get
			{
				return WCGStr(m_nHandle,17,0);
			}
			set
			{
				WCSStr (m_nHandle, 17, 0, value);
			}

		}

		/// <summary>
		/// Scrolls the chart so the specified date is visible.
		/// </summary>
		[System.ComponentModel.Description("Scrolls the chart so the specified date is visible.")]
		public virtual void ScrollTo(System.DateTime Date)
		{
			// With no alignment given, null is sent in the alignment slot, leaving the choice to
			// the native default.
			WCSVar(m_nHandle, 18, Date, null, null, null);
		}

		/// <summary>
		/// Scrolls the chart so the specified date is visible.
		/// </summary>
		[System.ComponentModel.Description("Scrolls the chart so the specified date is visible.")]
		public virtual void ScrollTo(System.DateTime Date, selrebex.EXG2ANTTLib.AlignmentEnum Align)
		{
			// Same ID 18 as the one-argument overload. Only the second slot differs.
			WCSVar(m_nHandle, 18, Date, Align, null, null);
		}

		/// <summary>
		/// Retrieves or sets the first visible date.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the first visible date.")]
		public virtual System.DateTime FirstVisibleDate
		{
			get
			{
				// The cast to DateTime throws InvalidCastException if the native side writes back
				// null or another type, so callers can rely on a value whenever this returns.
				object pVal = null;
				WCGVar(m_nHandle, 19, null, null, null, ref pVal);
				return (System.DateTime)pVal;

			}
			set
			{
				// The date goes in the value slot, not in a parameter slot, matching how the
				// getter passes no parameters.
				WCSVar(m_nHandle, 19, null, null, null, value);
			}

		}

		/// <summary>
		/// Determines whether the control's should draw a ticker around the date from specified position.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the control draws a ticker around the current date while cursor hovers the chart's client area.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool DrawDateTicker
		{
			get
			{
				if (WCGInt(m_nHandle,20) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 20, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves the date from specified point within the control's chart area.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the date from the cursor.")]
		public virtual System.DateTime get_DateFromPoint(int X, int Y)
		{
			object pVal = null;
			// Point coordinates go in as the two parameters. The DateTime cast throws if the
			// native side writes back no date for the point.
			WCGVar(m_nHandle, 21, X, Y, null, ref pVal);
			return (System.DateTime)pVal;
		}

		/// <summary>
		/// Retrieves a formatted string for a date.
		/// </summary>
		[System.ComponentModel.Description("Formats the date")]
		public virtual string get_FormatDate(System.DateTime Date, string Format)
		{
			// Date and format string are passed through unchanged as the two parameters.
			object pVal = null;
			WCGVar(m_nHandle, 22, Date, Format, null, ref pVal);
			// Unlike the undo and redo lists, a null result is not mapped to an empty string here.
			// ToString is called on it directly.
			return pVal.ToString();
		}

		/// <summary>
		/// Sets or retrieves the color to mark the today in the chart.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483661L)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the color to mark today in the chart.")]
		public virtual System.Drawing.Color MarkTodayColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,23));
			}
			set
			{
				WCSInt (m_nHandle, 23, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Specifies whether the grid lines are visible or hidden.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the grid lines are visible or hidden.")]
		[System.ComponentModel.DefaultValue(GridLinesEnum.exNoLines)]
		public virtual GridLinesEnum DrawGridLines
		{
			get
			{
				return (GridLinesEnum)WCGInt(m_nHandle,24);
			}
			set
			{
				WCSInt (m_nHandle, 24, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a specified format for a label for specified unit.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's label for a specified unit.")]
		public virtual string get_Label(selrebex.EXG2ANTTLib.UnitEnum Unit)
		{
			// The unit enum value is used as the index into the native string property, so each
			// unit keeps its own label format.
			return WCGStr(m_nHandle,25,(int)Unit);
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's label for a specified unit.")]
		public virtual void set_Label(selrebex.EXG2ANTTLib.UnitEnum Unit, string pVal)
		{
			// Writes the label for one unit only. The labels of other units keep their values.
			WCSStr(m_nHandle, 25, (int)Unit, pVal);
		}

		/// <summary>
		/// Retrieves the next date for the specified unit.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's label for a specified unit.")]
		public virtual System.DateTime get_NextDate(System.DateTime Date, selrebex.EXG2ANTTLib.UnitEnum Unit)
		{
			object pVal = null;
			// The two-parameter form sends null as the count, leaving the step size to the native
			// default.
			WCGVar(m_nHandle, 26, Date, Unit, null, ref pVal);
			return (System.DateTime)pVal;
		}

		/// <summary>
		/// Retrieves the next date after the specified number of units.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's label for a specified unit.")]
		public virtual System.DateTime get_NextDate(System.DateTime Date, selrebex.EXG2ANTTLib.UnitEnum Unit, int Count)
		{
			object pVal = null;
			// Same ID 26 as the overload without a count. Count goes in the third parameter slot.
			WCGVar(m_nHandle, 26, Date, Unit, Count, ref pVal);
			return (System.DateTime)pVal;
		}

		/// <summary>
		/// Sets or retrieves the magnification (or zoom) for the chart.
		/// </summary>
		[System.ComponentModel.Description("Sets or retrieves the magnification scale of the chart.")]
		public void Zoom(System.DateTime StartDate, System.DateTime EndDate)
		{
			// This overload always passes true for the third parameter, which is the
			// ChangeUnitWidth argument of the three-parameter overload.
			WCSVar(m_nHandle, 27, StartDate, EndDate, true, null);
		}

		/// <summary>
		/// Sets or retrieves the magnification (or zoom) for the chart.
		/// </summary>
		[System.ComponentModel.Description("Sets or retrieves the magnification scale of the chart.")]
		public void Zoom(System.DateTime StartDate, System.DateTime EndDate, bool ChangeUnitWidth)
		{
			// StartDate and EndDate are sent as given. Neither overload checks that the start
			// comes before the end.
			WCSVar(m_nHandle, 27, StartDate, EndDate, ChangeUnitWidth, null);
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the base unit being displayed.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the base unit being displayed.")]
		[System.ComponentModel.DefaultValue(UnitEnum.exDay)]
		public virtual UnitEnum UnitScale
		{
			get
			{
				return (UnitEnum)WCGInt(m_nHandle,28);
			}
			set
			{
				WCSInt (m_nHandle, 28, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a specified format for the level's tooltip for specified unit.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's tooltip for a specified unit.")]
		public virtual string get_LabelToolTip(selrebex.EXG2ANTTLib.UnitEnum Unit)
		{
			// Indexed by unit the same way as get_Label, on a separate native ID.
			return WCGStr(m_nHandle,29,(int)Unit);
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the predefined format of the level's tooltip for a specified unit.")]
		public virtual void set_LabelToolTip(selrebex.EXG2ANTTLib.UnitEnum Unit, string pVal)
		{
			WCSStr(m_nHandle, 29, (int)Unit, pVal);
		}

		/// <summary>
		/// Retrieves the Bars collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the Bars collection.")]
		[System.ComponentModel.Browsable(false)]
		public virtual selrebex.EXG2ANTTLib.Bars Bars
		{
			get
			{
				return m_pBars;
			}
		}

		/// <summary>
		/// Specifies the days that are nonworking days, for each week day a bit.
		/// </summary>
		[System.ComponentModel.DefaultValue(65)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the non-working days, for each week day a bit.")]
		public virtual int NonworkingDays
		{
			get
			{
				// Bit mask with one bit per week day. The default 65 is 64 + 1, which sets bits 0
				// and 6 and leaves the other five bits clear.
				return WCGInt(m_nHandle,31);
			}
			set
			{
				// The mask is sent unchanged. Bits beyond the seven days are not masked off here.
				WCSInt (m_nHandle, 31, value);
			}

		}

		/// <summary>
		/// Specifies the pattern being used to fill non-working days.
		/// </summary>
		[System.ComponentModel.DefaultValue(PatternEnum.exPatternDot)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the pattern being used to fill non-working days.")]
		public virtual PatternEnum NonworkingDaysPattern
		{
			get
			{
				return (PatternEnum)WCGInt(m_nHandle,32);
			}
			set
			{
				WCSInt (m_nHandle, 32, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to fill the nonworking day.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(12632256)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the color to fill the non-working days.")]
		public virtual System.Drawing.Color NonworkingDaysColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,33));
			}
			set
			{
				WCSInt (m_nHandle, 33, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves the Bar object from the point.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the bar from point.")]
		public virtual object get_BarFromPoint(int X, int Y)
		{
			object pVal = null;
			// The result is returned as the raw object the native side writes back, so callers
			// must handle a null result themselves.
			WCGVar(m_nHandle, 34, X, Y, null, ref pVal);
			return pVal;
		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether the bars can be sized. 
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Specifies whether bars can be resized at run-time.")]
		public virtual bool BarsAllowSizing
		{
			get
			{
				if (WCGInt(m_nHandle,35) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 35, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies whether the chart's overview layout is visible or hidden.
		/// </summary>
		[System.ComponentModel.DefaultValue(OverviewVisibleEnum.exOverviewHidden)]
		[System.ComponentModel.Description("Specifies whether the chart's overview layout is visible or hidden.")]
		public virtual OverviewVisibleEnum OverviewVisible
		{
			get
			{
				return (OverviewVisibleEnum)WCGInt(m_nHandle,36);
			}
			set
			{
				WCSInt (m_nHandle, 36, (int)value);
			}

		}

		/// <summary>
		/// Specifies the height in pixels for the overview layout.
		/// </summary>
		[System.ComponentModel.DefaultValue(24)]
		[System.ComponentModel.Description("Specifies whether the height of the chart's overview.")]
		public virtual int OverviewHeight
		{
			get
			{
				return WCGInt(m_nHandle,37);
			}
			set
			{
				WCSInt (m_nHandle, 37, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the overview's background color.
		/// </summary>
		[System.ComponentModel.Description("Specifies the background color of the chart's overview.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual System.Drawing.Color OverviewBackColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,38));
			}
			set
			{
				WCSInt (m_nHandle, 38, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the overview's selection background color.
		/// </summary>
		[System.ComponentModel.Description("Specifies the selection color of the chart's overview.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(16763904)]
		public virtual System.Drawing.Color OverviewSelBackColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,39));
			}
			set
			{
				WCSInt (m_nHandle, 39, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Raw integer view of ID 39, the same setting as OverviewSelBackColor, with no color
		/// translation in either direction.
		/// </summary>
		[System.ComponentModel.DefaultValue(16763904)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Specifies the selection color of the chart's overview.")]
		public virtual int OverviewSelBackColor32
		{
			get
			{
				return WCGInt(m_nHandle,39);
			}
			set
			{
				WCSInt (m_nHandle, 39, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the tooltip being displayed in the overview area.
		/// </summary>
		[System.ComponentModel.DefaultValue("  <%ddd%> <%m%>/<%d%>/<%yyyy%>  ")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the format of the tooltip being shown while the cursor hovers the chart's overview area.")]
		public virtual string OverviewToolTip
		{
			get
			{
				return WCGStr(m_nHandle,40,0);
			}
			set
			{
				WCSStr (m_nHandle, 40, 0, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the index of the level that shows the grid lines in the overview. 
		/// </summary>
		[System.ComponentModel.DefaultValue(-1)]
		[System.ComponentModel.Description("Indicates the index of the level that displays the grid line in the chart's overview.")]
		public virtual int OverviewLevelLines
		{
			get
			{
				return WCGInt(m_nHandle,41);
			}
			set
			{
				WCSInt (m_nHandle, 41, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether the links are visible or hidden.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the links between bars are visible or hidden.")]
		public virtual bool ShowLinks
		{
			get
			{
				if (WCGInt(m_nHandle,42) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 42, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color used to draw the link between bars.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the color to draw the links between the bars.")]
		public virtual System.Drawing.Color LinksColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,43));
			}
			set
			{
				WCSInt (m_nHandle, 43, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the style used to draw the link between bars.
		/// </summary>
		[System.ComponentModel.Description("Specifies the style to draw the links between the bars.")]
		[System.ComponentModel.DefaultValue(LinkStyleEnum.exLinkTDot)]
		public virtual LinkStyleEnum LinksStyle
		{
			get
			{
				return (LinkStyleEnum)WCGInt(m_nHandle,44);
			}
			set
			{
				WCSInt (m_nHandle, 44, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the width of the pen used to draw the link between bars.
		/// </summary>
		[System.ComponentModel.Description("Specifies the width in pixels of the pen to draw the links between the bars.")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual int LinksWidth
		{
			get
			{
				return WCGInt(m_nHandle,45);
			}
			set
			{
				WCSInt (m_nHandle, 45, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether the user can create a new bar using the mouse. 
		/// </summary>
		[System.ComponentModel.DefaultValue(CreateBarEnum.exCreateBarManual)]
		[System.ComponentModel.Description("Allows creating new bars using the mouse.")]
		public virtual CreateBarEnum AllowCreateBar
		{
			get
			{
				return (CreateBarEnum)WCGInt(m_nHandle,46);
			}
			set
			{
				WCSInt (m_nHandle, 46, (int)value);
			}

		}

		/// <summary>
		/// Shows or hides nonworking dates.
		/// </summary>
		[System.ComponentModel.Description("Shows or hides nonworking dates.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool ShowNonworkingDates
		{
			get
			{
				if (WCGInt(m_nHandle,47) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 47, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Adds a nonworking date. 
		/// </summary>
		[System.ComponentModel.Description("Adds a nonworking date")]
		public virtual void AddNonworkingDate(object Date)
		{
			// The object overload forwards the argument as is. The DateTime overload below uses
			// the same ID 48, so both reach the same native method.
			WCSVar(m_nHandle, 48, Date, null, null, null);
		}

		/// <summary>
		/// Adds a nonworking date. 
		/// </summary>
		[System.ComponentModel.Description("Adds a nonworking date")]
		public virtual void AddNonworkingDate(System.DateTime Date)
		{
			// Same native call as the object overload, with the DateTime boxed into the parameter
			// slot.
			WCSVar(m_nHandle, 48, Date, null, null, null);
		}

		/// <summary>
		/// Removes a nonworking date. 
		/// </summary>
		[System.ComponentModel.Description("Removes a nonworking date.")]
		public virtual void RemoveNonworkingDate(object Date)
		{
			// Object and DateTime overloads share ID 49 and differ only in the static type of the
			// argument.
			WCSVar(m_nHandle, 49, Date, null, null, null);
		}

		/// <summary>
		/// Removes a nonworking date. 
		/// </summary>
		[System.ComponentModel.Description("Removes a nonworking date.")]
		public virtual void RemoveNonworkingDate(System.DateTime Date)
		{
			WCSVar(m_nHandle, 49, Date, null, null, null);
		}

		/// <summary>
		/// Removes all nonworking dates. 
		/// </summary>
		[System.ComponentModel.Description("Clears nonworking dates.")]
		public virtual void ClearNonworkingDates()
		{
			// No parameters are sent. All nonworking dates are cleared in one native call on ID
			// 50.
			WCSVar(m_nHandle, 50, null, null, null, null);
		}

		/// <summary>
		/// Specifies whether the date is visible in the control.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the date fits the control's chart area.")]
		public virtual bool get_IsDateVisible(System.DateTime Date)
		{
			object pVal = null;
			// The bool cast throws if the native side writes back null or a non-bool value.
			WCGVar(m_nHandle, 51, Date, null, null, ref pVal);
			return (bool)pVal;
		}

		/// <summary>
		/// Specifies whether the date is visible in the control.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the date fits the control's chart area.")]
		public virtual bool get_IsDateVisible(object Date)
		{
			object pVal = null;
			// Object overload of the same ID 51 query, with the same cast rule on the result.
			WCGVar(m_nHandle, 51, Date, null, null, ref pVal);
			return (bool)pVal;
		}

		/// <summary>
		/// Retrieves the nonworking date status.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the date is a nonworking day.")]
		public virtual bool get_IsNonworkingDate(System.DateTime Date)
		{
			object pVal = null;
			// The cast to bool requires the native result to be a boxed bool.
			WCGVar(m_nHandle, 52, Date, null, null, ref pVal);
			return (bool)pVal;
		}

		/// <summary>
		/// Retrieves the nonworking date status.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the date is a nonworking day.")]
		public virtual bool get_IsNonworkingDate(object Date)
		{
			object pVal = null;
			// Object overload of ID 52. The argument is passed through without conversion.
			WCGVar(m_nHandle, 52, Date, null, null, ref pVal);
			return (bool)pVal;
		}

		/// <summary>
		/// Specifies whether the user can link the bars using the mouse.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can link the bars using the mouse.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool AllowLinkBars
		{
			get
			{
				if (WCGInt(m_nHandle,53) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 53, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves the Link object from the point.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the link from the point")]
		public virtual object get_LinkFromPoint(int X, int Y)
		{
			object pVal = null;
			// Returned as the raw object the native side writes back, with no cast, so the caller
			// must check for null.
			WCGVar(m_nHandle, 54, X, Y, null, ref pVal);
			return pVal;
		}

		/// <summary>
		/// Specifies the hours that are nonworking hours, for each hour in a day a bit.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the non-working hours, for each hour in a day a bit.")]
		public virtual int NonworkingHours
		{
			get
			{
				// Bit mask with one bit per hour of the day. The default 0 leaves every hour as a
				// working hour.
				return WCGInt(m_nHandle,55);
			}
			set
			{
				WCSInt (m_nHandle, 55, value);
			}

		}

		/// <summary>
		/// Specifies the pattern being used to fill non-working hours.
		/// </summary>
		[System.ComponentModel.DefaultValue(PatternEnum.exPatternDot)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the pattern being used to fill non-working hours.")]
		public virtual PatternEnum NonworkingHoursPattern
		{
			get
			{
				return (PatternEnum)WCGInt(m_nHandle,56);
			}
			set
			{
				WCSInt (m_nHandle, 56, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to fill the nonworking hours.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(12632256)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the color to fill the non-working hours")]
		public virtual System.Drawing.Color NonworkingHoursColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,57));
			}
			set
			{
				WCSInt (m_nHandle, 57, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves the level where point is placed over.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the index of the level from the point.")]
		public virtual int get_LevelFromPoint(int X, int Y)
		{
			object pVal = null;
			// The index comes back as a boxed int. The cast throws if the native result is
			// anything else.
			WCGVar(m_nHandle, 58, X, Y, null, ref pVal);
			return (int)pVal;
		}

		/// <summary>
		/// Sets or retrieves the color to mark the selected date in the chart.
		/// </summary>
		[System.ComponentModel.DefaultValue(2147483661L)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the color to mark the selected date in the chart")]
		[System.ComponentModel.Category("Appearance")]
		public virtual System.Drawing.Color MarkSelectDateColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,59));
			}
			set
			{
				WCSInt (m_nHandle, 59, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Sets or retrieves the color to mark the selected date in the chart.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the color to mark the selected date in the chart")]
		[System.ComponentModel.DefaultValue(2147483661L)]
		public virtual int MarkSelectDateColor32
		{
			// Raw integer view of ID 59, the same setting as MarkSelectDateColor.
			get
			{
				return WCGInt(m_nHandle,59);
			}
			set
			{
				WCSInt (m_nHandle, 59, value);
			}

		}

		/// <summary>
		/// Selects or unselects a specific date in the chart.
		/// </summary>
		[System.ComponentModel.Description("Selects or unselects a specific date in the chart")]
		public virtual bool get_SelectDate(System.DateTime Date)
		{
			object pVal = null;
			// Get and set use the same ID 60. The date is the parameter, and the selected state is
			// the value.
			WCGVar(m_nHandle, 60, Date, null, null, ref pVal);
			return (bool)pVal;
		}

		/// <summary>
		/// Selects or unselects a specific date in the chart.
		/// </summary>
		[System.ComponentModel.Description("Selects or unselects a specific date in the chart")]
		public virtual void set_SelectDate(System.DateTime Date, bool pVal)
		{
			// pVal is the selection state written for this one date.
			WCSVar(m_nHandle, 60, Date, null, null, pVal);
		}

		/// <summary>
		/// Denselects all the dates.
		/// </summary>
		[System.ComponentModel.Description("Unselects all dates in the chart.")]
		public virtual void UnselectDates()
		{
			// Clears every selected date in one call on ID 61.
			WCSVar(m_nHandle, 61, null, null, null, null);
		}

		/// <summary>
		/// Retrieves or sets the index of the level that shows the selected dates. 
		/// </summary>
		[System.ComponentModel.DefaultValue(-1)]
		[System.ComponentModel.Description("Indicates the index of the level that highlights the selected dates.")]
		public virtual int SelectLevel
		{
			get
			{
				// The default -1 is outside the range of level indexes that start at 0.
				return WCGInt(m_nHandle,62);
			}
			set
			{
				WCSInt (m_nHandle, 62, value);
			}

		}

		/// <summary>
		/// Specifies whether the user can zoom and scale the chart at runtime.
		/// </summary>
		[System.ComponentModel.DefaultValue(OverviewZoomEnum.exZoomOnRClick)]
		[System.ComponentModel.Description("Gets or sets a value that indicates whether the user can zoom and scale the chart at runtime.")]
		public virtual OverviewZoomEnum AllowOverviewZoom
		{
			get
			{
				return (OverviewZoomEnum)WCGInt(m_nHandle,63);
			}
			set
			{
				WCSInt (m_nHandle, 63, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets the overview caption for the time unit (when is in zooming mode).
		/// </summary>
		[System.ComponentModel.Description("Specifies the captions for each zooming unit.")]
		[System.ComponentModel.DefaultValue("Year|½Year|¼Year|Month|Third|Week|Day|Hour|Min|Sec")]
		public virtual string OverviewZoomCaption
		{
			get
			{
				return WCGStr(m_nHandle,64,0);
			}
			set
			{
				WCSStr (m_nHandle, 64, 0, value);
			}

		}

		/// <summary>
		/// Retrieves or sets the overview unit width (in zoom mode).
		/// </summary>
		[System.ComponentModel.Description("Indicates the width in pixels of the zooming unit in the overview.")]
		[System.ComponentModel.DefaultValue(42)]
		public virtual int OverviewZoomUnit
		{
			get
			{
				return WCGInt(m_nHandle,65);
			}
			set
			{
				WCSInt (m_nHandle, 65, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating whether the empty bars are visible or not.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies whether empty bars are shown or hidden.")]
		public virtual int ShowEmptyBars
		{
			get
			{
				return WCGInt(m_nHandle,66);
			}
			set
			{
				WCSInt (m_nHandle, 66, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the base value to count the empty bars.
		/// </summary>
		[System.ComponentModel.DefaultValue(UnitEnum.exDay)]
		[System.ComponentModel.Description("Specifies whether empty bars are shown or hidden.")]
		public virtual UnitEnum ShowEmptyBarsUnit
		{
			get
			{
				return (UnitEnum)WCGInt(m_nHandle,67);
			}
			set
			{
				WCSInt (m_nHandle, 67, (int)value);
			}

		}

		/// <summary>
		/// Sets or gets a value indicating whether the user can select the objects using the mouse.
		/// </summary>
		[System.ComponentModel.DefaultValue(SelectObjectsEnum.exSelectObjects)]
		[System.ComponentModel.Description("Sets or gets a value that indicates whether the user can select objects in the chart.")]
		public virtual SelectObjectsEnum AllowSelectObjects
		{
			get
			{
				return (SelectObjectsEnum)WCGInt(m_nHandle,68);
			}
			set
			{
				WCSInt (m_nHandle, 68, (int)value);
			}

		}

		/// <summary>
		/// Removes the objects in the selection.
		/// </summary>
		[System.ComponentModel.Description("Removes the chart objects in the selection.")]
		public virtual void RemoveSelection()
		{
			// Acts on whatever the native side holds as the current selection, with no arguments.
			WCSVar(m_nHandle, 69, null, null, null, null);
		}

		/// <summary>
		/// Retrieves or sets a value indicating the percent of transparency to draw the bars.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Gets or sets a value that indicates percent of the transparency to display the bars.")]
		public virtual int ShowTransparentBars
		{
			get
			{
				return WCGInt(m_nHandle,70);
			}
			set
			{
				WCSInt (m_nHandle, 70, value);
			}

		}

		/// <summary>
		/// Specifies whether the chart's histogram layout is visible or hidden.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the chart's histogram layout is visible or hidden.")]
		public virtual bool HistogramVisible
		{
			get
			{
				if (WCGInt(m_nHandle,71) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 71, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies the height in pixels for the histogram layout.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the height of the chart's histogram")]
		[System.ComponentModel.DefaultValue(0)]
		public virtual int HistogramHeight
		{
			get
			{
				return WCGInt(m_nHandle,72);
			}
			set
			{
				WCSInt (m_nHandle, 72, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the histogram's background color.
		/// </summary>
		[System.ComponentModel.Description("Specifies the background color of the chart's histogram.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual System.Drawing.Color HistogramBackColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,73));
			}
			set
			{
				WCSInt (m_nHandle, 73, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Raw integer view of ID 73, the same setting as HistogramBackColor. The value is passed
		/// through without ColorTranslator.
		/// </summary>
		[System.ComponentModel.Description("Specifies the background color of the chart's histogram.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual int HistogramBackColor32
		{
			get
			{
				return WCGInt(m_nHandle,73);
			}
			set
			{
				WCSInt (m_nHandle, 73, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the scroll's range.
		/// </summary>
		[System.ComponentModel.Description("Specifies the range of dates to scroll within.")]
		public virtual object get_ScrollRange(selrebex.EXG2ANTTLib.ScrollRangeEnum Pos)
		{
			object pVal = null;
			// Pos picks which end of the range is read. The result is returned untyped and may be
			// null.
			WCGVar(m_nHandle, 74, Pos, null, null, ref pVal);
			return pVal;
		}

		[System.ComponentModel.Description("Specifies the range of dates to scroll within.")]
		public virtual void set_ScrollRange(selrebex.EXG2ANTTLib.ScrollRangeEnum Pos, object pVal)
		{
			// The value is passed through as an object with no conversion, so it goes to the
			// native side exactly as given.
			WCSVar(m_nHandle, 74, Pos, null, null, pVal);
		}

		/// <summary>
		/// Retrieves or sets a value indicating the time unit while sizing, moving or creating the bars by dragging.
		/// </summary>
		[System.ComponentModel.DefaultValue(UnitEnum.exDay)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the base time unit while resizing, moving or creating the bars by dragging.")]
		public virtual UnitEnum ResizeUnitScale
		{
			get
			{
				return (UnitEnum)WCGInt(m_nHandle,75);
			}
			set
			{
				WCSInt (m_nHandle, 75, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the number of resizing units sizing, moving or creating the bars by dragging.
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of resizing units")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual int ResizeUnitCount
		{
			get
			{
				return WCGInt(m_nHandle,76);
			}
			set
			{
				WCSInt (m_nHandle, 76, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the appearance of the today's indicator.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the background color or the visual appearance of the object that indicates the current time in the chart.")]
		[System.ComponentModel.Category("Appearance")]
		public virtual System.Drawing.Color MarkNowColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,77));
			}
			set
			{
				WCSInt (m_nHandle, 77, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the appearance of the today's indicator.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the background color or the visual appearance of the object that indicates the current time in the chart.")]
		public virtual int MarkNowColor32
		{
			// Raw integer view of ID 77, the same setting as MarkNowColor, with no translation
			// through ColorTranslator.
			get
			{
				return WCGInt(m_nHandle,77);
			}
			set
			{
				WCSInt (m_nHandle, 77, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the base unit to count and highlight the time.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the base time unit while highlighting the current time.")]
		[System.ComponentModel.DefaultValue(UnitEnum.exSecond)]
		public virtual UnitEnum MarkNowUnit
		{
			get
			{
				return (UnitEnum)WCGInt(m_nHandle,78);
			}
			set
			{
				WCSInt (m_nHandle, 78, (int)value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the number units to count and highlight the time.
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of time units to count while highlighting the current time.")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual int MarkNowCount
		{
			get
			{
				return WCGInt(m_nHandle,79);
			}
			set
			{
				WCSInt (m_nHandle, 79, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating the width in pixels of the time object.
		/// </summary>
		[System.ComponentModel.DefaultValue(1)]
		[System.ComponentModel.Description("Specifies the width in pixels of the object that shows the current time.")]
		public virtual int MarkNowWidth
		{
			get
			{
				return WCGInt(m_nHandle,80);
			}
			set
			{
				WCSInt (m_nHandle, 80, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating percent of transparency from the time object.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Specifies the percent of the transparency to display the object that marks the current time.")]
		public virtual int MarkNowTransparent
		{
			get
			{
				return WCGInt(m_nHandle,81);
			}
			set
			{
				WCSInt (m_nHandle, 81, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the selection foreground color.
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483656L)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the selection foreground color.")]
		public virtual System.Drawing.Color SelForeColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,82));
			}
			set
			{
				WCSInt (m_nHandle, 82, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the selection background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the selection background color.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual System.Drawing.Color SelBackColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle(WCGInt(m_nHandle,83));
			}
			set
			{
				WCSInt (m_nHandle, 83, System.Drawing.ColorTranslator.ToOle(value));
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the selection background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the selection background color.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483653L)]
		public virtual int SelBackColor32
		{
			// Raw integer view of ID 83, the same setting as SelBackColor.
			get
			{
				return WCGInt(m_nHandle,83);
			}
			set
			{
				WCSInt (m_nHandle, 83, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value indicating whether the nonworking units are visible or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the non-working units are visible or hidden.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool ShowNonworkingUnits
		{
			get
			{
				if (WCGInt(m_nHandle,84) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 84, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the printing start date.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the printing start date")]
		public virtual System.DateTime StartPrintDate
		{
			get
			{
				object pVal = null;
				// The DateTime cast throws if no date is written back.
				WCGVar(m_nHandle, 85, null, null, null, ref pVal);
				return (System.DateTime)pVal;

			}
			set
			{
				WCSVar(m_nHandle, 85, null, null, null, value);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the printing end date.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the printing end date.")]
		public virtual System.DateTime EndPrintDate
		{
			get
			{
				object pVal = null;
				// The DateTime cast throws if no date is written back.
				WCGVar(m_nHandle, 86, null, null, null, ref pVal);
				return (System.DateTime)pVal;

			}
			set
			{
				WCSVar(m_nHandle, 86, null, null, null, value);
			}

		}

		/// <summary>
		/// Retrieves the number of visible units.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the printing end date.")]
		public virtual int CountVisibleUnits
		{
			get
			{
				object pVal = null;
				// The property form sends no dates. It uses the same ID 87 as the two-date method
				// below.
				WCGVar(m_nHandle, 87, null, null, null, ref pVal);
				return (int)pVal;
			}
		}

		/// <summary>
		/// Retrieves the number of visible units between the specified dates.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the printing end date.")]
		public virtual int get_CountVisibleUnits(System.DateTime Start, System.DateTime End)
		{
			object pVal = null;
			// Start and End fill the two parameter slots of ID 87. The cast to int throws on a
			// null result.
			WCGVar(m_nHandle, 87, Start, End, null, ref pVal);
			return (int)pVal;
		}

		/// <summary>
		/// Specifies the list of items being included in the histogram.
		/// </summary>
		[System.ComponentModel.DefaultValue(HistogramViewEnum.exHistogramVisibleItems)]
		[System.ComponentModel.Description("Specifies the list of items being included in the histogram.")]
		public virtual HistogramViewEnum HistogramView
		{
			get
			{
				return (HistogramViewEnum)WCGInt(m_nHandle,88);
			}
			set
			{
				WCSInt (m_nHandle, 88, (int)value);
			}

		}

		/// <summary>
		/// Specifies whether the chart can magnify only parts of the chart.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the chart can magnify only parts of the chart.")]
		public virtual bool AllowInsideZoom
		{
			get
			{
				if (WCGInt(m_nHandle,89) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 89, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether a portion of the chart is magnified or zoomed when the user double click a date.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a value that indicates whether a portion of the chart is magnified or zoomed when the user double click a date.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool InsideZoomOnDblClick
		{
			get
			{
				if (WCGInt(m_nHandle,90) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 90, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates the format to display the bar's start and end date while creating, moving or resizing it.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the format to display the bar's start and end date while creating, moving or resizing it.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string DateTickerLabel
		{
			get
			{
				return WCGStr(m_nHandle,91,0);
			}
			set
			{
				WCSStr (m_nHandle, 91, 0, value);
			}

		}

		/// <summary>
		/// Specifies whether the user can resize the inside zoom unit.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Specifies whether the user can resize the inside zoom unit.")]
		public virtual bool AllowResizeInsideZoom
		{
			get
			{
				if (WCGInt(m_nHandle,92) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 92, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets the formula that indicates the dates that can be zoomed at runtime.
		/// </summary>
		[System.ComponentModel.Description("Specifies the formula that indicates the dates that can be zoomed at runtime.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string CondInsideZoom
		{
			get
			{
				return WCGStr(m_nHandle,93,0);
			}
			set
			{
				WCSStr (m_nHandle, 93, 0, value);
			}

		}

		/// <summary>
		/// Retrieves the format of the inside zoom dates.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the format of the inside zoom units.")]
		public virtual selrebex.EXG2ANTTLib.InsideZoomFormat DefaultInsideZoomFormat
		{
			get
			{
				return m_pDefaultInsideZoomFormat;
			}
		}

		/// <summary>
		/// Retrieves the collection of the inside zoom dates.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the collection of inside zoom dates.")]
		public virtual selrebex.EXG2ANTTLib.InsideZooms InsideZooms
		{
			get
			{
				// The collection is refreshed before being handed out, so callers see the zoomed
				// dates as the native side holds them now, not as they were when the Chart was
				// constructed. Every read of this property pays for that refresh.
				m_pInsideZooms.Refresh();
				return m_pInsideZooms;
			}
		}

		/// <summary>
		/// Specifies whether the chart selects dates.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user selects dates at runtime.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool AllowSelectDate
		{
			get
			{
				if (WCGInt(m_nHandle,96) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 96, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies whether the chart supports Undo/Redo operations.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the chart allows undo/redo operations.")]
		public virtual bool AllowUndoRedo
		{
			get
			{
				if (WCGInt(m_nHandle,97) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 97, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves a value that indicates whether the chart's Undo command is enabled or not.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Retrieves a value that indicates whether the chart can perform an Undo operation.")]
		public virtual bool CanUndo
		{
			get
			{
				if (WCGInt(m_nHandle,98) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
		}

		/// <summary>
		/// Retrieves a value that indicates whether the chart's Redo command is enabled or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a value that indicates whether the chart can perform a Redo operation.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool CanRedo
		{
			get
			{
				if (WCGInt(m_nHandle,99) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
		}

		/// <summary>
		/// Reverses the last action.
		/// </summary>
		[System.ComponentModel.Description("Performs the last Undo operation.")]
		public virtual void Undo()
		{
			// Undo and Redo are actions sent through the integer setter. The value 0 only fills
			// the required argument.
			WCSInt (m_nHandle, 100, 0);
		}

		/// <summary>
		/// Redoes the next action in the chart's Redo queue.
		/// </summary>
		[System.ComponentModel.Description("Redoes the next action in the chart's Redo queue.")]
		public virtual void Redo()
		{
			// Same pattern as Undo, on ID 101.
			WCSInt (m_nHandle, 101, 0);
		}

		/// <summary>
		/// Lists the Undo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.Description("Lists the Undo actions that can be performed in the chart.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string UndoListAction
		{
			get
			{
				// The parameterless form goes through the string getter on ID 102. The overloads
				// below use WCGVar on the same ID with arguments.
				return WCGStr(m_nHandle,102,0);
			}
		}

		/// <summary>
		/// Lists the Undo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.Description("Specifies the last undo actions, where Action parameter indicates the action being listed.")]
		public virtual string get_UndoListAction(selrebex.EXG2ANTTLib.ChartUndoRedoOperationsEnum Action)
		{
			// A count of -1 is passed when no count is given.
			return get_UndoListAction(Action, -1);
		}

		/// <summary>
		/// Lists the Undo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.Description("specifies the last undo actions, where Action parameter indicates the action being listed, and the Count parameter specifies the maximum number of entries being listed.")]
		public virtual string get_UndoListAction(selrebex.EXG2ANTTLib.ChartUndoRedoOperationsEnum Action, int Count)
		{
			object pVal = null;
			// Action and Count fill the two parameter slots of ID 102.
			WCGVar(m_nHandle, 102, Action, Count, null, ref pVal);
			// A null native result becomes an empty string, so callers never receive null from
			// this method.
			return pVal == null ? "" : pVal.ToString();
		}

		/// <summary>
		/// Lists the Redo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Lists the Redo actions that can be performed in the chart.")]
		public virtual string RedoListAction
		{
			get
			{
				// Uses ID 103 through the string getter. The overloads below add arguments on the
				// same ID.
				return WCGStr(m_nHandle,103,0);
			}
		}

		/// <summary>
		/// Lists the Redo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.Description("Specifies the first redo actions, where Action parameter indicates the action being listed.")]
		public virtual string get_RedoListAction(selrebex.EXG2ANTTLib.ChartUndoRedoOperationsEnum Action)
		{
			// A count of -1 is passed when no count is given, the same as for the undo list.
			return get_RedoListAction(Action, -1);
		}

		/// <summary>
		/// Lists the Redo actions that can be performed in the chart.
		/// </summary>
		[System.ComponentModel.Description("Specifies the first redo actions, where Action parameter indicates the action being listed, and the Count parameter specifies the maximum number of entries being listed.")]
		public virtual string get_RedoListAction(selrebex.EXG2ANTTLib.ChartUndoRedoOperationsEnum Action, int Count)
		{
			object pVal = null;
			WCGVar(m_nHandle, 103, Action, Count, null, ref pVal);
			// A null result is mapped to an empty string, the same as for the undo list.
			return pVal == null ? "" : pVal.ToString();
		}

		/// <summary>
		/// Gets the maximum number of actions that the Undo/Redo operations table can hold.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets the maximum number of Undo/Redo actions that may be stored to the chart's queue.")]
		[System.ComponentModel.DefaultValue(-1)]
		public virtual int UndoRedoQueueLength
		{
			get
			{
				// The default -1 is shown in the DefaultValue attribute above.
				return WCGInt(m_nHandle,104);
			}
			set
			{
				WCSInt (m_nHandle, 104, value);
			}

		}

		/// <summary>
		/// Groups the next N Undo/Redo Actions in a single block.
		/// </summary>
		[System.ComponentModel.Description("Groups the next to current Undo/Redo Actions in a single block.")]
		public virtual void GroupUndoRedoActions(int Count)
		{
			// Count goes in the first parameter slot of ID 105, and no value is sent.
			WCSVar(m_nHandle, 105, Count, null, null, null);
		}

		/// <summary>
		/// Specifies whether an item gets selected once the user clicks the chart area.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Specifies whether an item gets selected once the user clicks the chart area.")]
		public virtual bool SelectOnClick
		{
			get
			{
				if (WCGInt(m_nHandle,106) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 106, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies whether a copy of the chart's header is displayed in the bottom side of the histogram.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether a copy of chart's header is displayed in the bottom side of the histogram.")]
		public virtual bool HistogramHeaderVisible
		{
			get
			{
				if (WCGInt(m_nHandle,107) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 107, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Retrieves or sets a value that indicates whether the collapsed items displays their child bars.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Gets or sets a value that indicates whether the collapsed items displays their child bars.")]
		public virtual bool ShowCollapsedBars
		{
			get
			{
				if (WCGInt(m_nHandle,108) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 108, value ? 1 : 0);
			}

		}

		/// <summary>
		/// Specifies whether the the levels are adjusted on the base level, for non-contiquous time scale
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the levels are adjusted on the base level, for non-contiguous time scale.")]
		public virtual bool AdjustLevelsToBase
		{
			get
			{
				if (WCGInt(m_nHandle,109) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			set
			{
				WCSInt (m_nHandle, 109, value ? 1 : 0);
			}

		}


		protected System.Drawing.Image m_spPicture;
		protected Bars m_pBars;
		protected InsideZoomFormat m_pDefaultInsideZoomFormat;
		protected InsideZooms m_pInsideZooms;

		/// <summary>
		/// All native entry points live in this one library. Every property and method above
		/// reaches it through these six functions, keyed by Handle and a numeric ID. Getters and
		/// setters of the same setting always use the same ID.
		/// </summary>
		[DllImport("exg2antt.net")]
		static private extern int WCGInt(IntPtr Handle, int ID);
		[DllImport("exg2antt.net")]
		static private extern void WCSInt(IntPtr Handle, int ID, int Value);
		/// <summary>
		/// The string getter writes its result into a by-ref object. The private WCGStr overload
		/// above wraps this call and returns a string.
		/// </summary>
		[DllImport("exg2antt.net")]
		static private extern void WCGStr(IntPtr Handle, int ID, int Property, [MarshalAs(UnmanagedType.Struct)] ref Object Result);
		[DllImport("exg2antt.net")]
		static private extern void WCSStr(IntPtr Handle, int ID, int Property, [MarshalAs(UnmanagedType.Struct)] Object Value);
		/// <summary>
		/// Generic getter with three optional parameters and a by-ref result. Unused parameter
		/// slots are passed as null throughout this class.
		/// </summary>
		[DllImport("exg2antt.net")]
		static private extern void WCGVar(IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] Object P1, [MarshalAs(UnmanagedType.Struct)] Object P2, [MarshalAs(UnmanagedType.Struct)] Object P3, [MarshalAs(UnmanagedType.Struct)] ref Object Result);
		/// <summary>
		/// Generic setter and action call. The value slot is null for pure actions such as
		/// ClearNonworkingDates and UnselectDates.
		/// </summary>
		[DllImport("exg2antt.net")]
		static private extern void WCSVar(IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] Object P1, [MarshalAs(UnmanagedType.Struct)] Object P2, [MarshalAs(UnmanagedType.Struct)] Object P3, [MarshalAs(UnmanagedType.Struct)] Object Value);

		/// <summary>
		/// Wraps the native string getter. The result starts as an empty string, so if the native
		/// call leaves it untouched the caller gets "" rather than a null reference. ToString is
		/// then safe for any boxed value the native side writes back.
		/// </summary>
		string WCGStr(IntPtr Handle, int ID, int Property)
		{
			// Seeded with a non-null value so the ToString call below always has an object to work
			// on.
			object vt = "";
			WCGStr(Handle, ID, Property, ref vt);
			return vt.ToString();
		}
	}

}
