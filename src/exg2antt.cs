using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	/// Represents the exg2antt control.
	/// </summary>
	[ToolboxItem(true), Browsable(true)]
	public class exg2antt : System.Windows.Forms.Control
	{
#region Delegates
		/// <summary>
		/// Represents the method that will handle the KeyDown event of a exg2antt.
		/// </summary>
		public delegate void KeyDownEventHandler(object sender, ref short KeyCode, short Shift);

		/// <summary>
		/// Represents the method that will handle the KeyUp event of a exg2antt.
		/// </summary>
		public delegate void KeyUpEventHandler(object sender, ref short KeyCode, short Shift);

		/// <summary>
		/// Represents the method that will handle the KeyPress event of a exg2antt.
		/// </summary>
		public delegate void KeyPressEventHandler(object sender, ref short KeyAscii);

		/// <summary>
		/// Represents the method that will handle the Click event of a exg2antt.
		/// </summary>
		public delegate void ClickEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the DblClick event of a exg2antt.
		/// </summary>
		public delegate void DblClickEventHandler(object sender, short Shift, int X, int Y);

		/// <summary>
		/// Represents the method that will handle the MouseDown event of a exg2antt.
		/// </summary>
		public delegate void MouseDownEventHandler(object sender, short Button, short Shift, int X, int Y);

		/// <summary>
		/// Represents the method that will handle the MouseMove event of a exg2antt.
		/// </summary>
		public delegate void MouseMoveEventHandler(object sender, short Button, short Shift, int X, int Y);

		/// <summary>
		/// Represents the method that will handle the MouseUp event of a exg2antt.
		/// </summary>
		public delegate void MouseUpEventHandler(object sender, short Button, short Shift, int X, int Y);

		/// <summary>
		/// Represents the method that will handle the AddItem event of a exg2antt.
		/// </summary>
		public delegate void AddItemEventHandler(object sender, int Item);

		/// <summary>
		/// Represents the method that will handle the RemoveItem event of a exg2antt.
		/// </summary>
		public delegate void RemoveItemEventHandler(object sender, int Item);

		/// <summary>
		/// Represents the method that will handle the ColumnClick event of a exg2antt.
		/// </summary>
		public delegate void ColumnClickEventHandler(object sender, Column Column);

		/// <summary>
		/// Represents the method that will handle the CellImageClick event of a exg2antt.
		/// </summary>
		public delegate void CellImageClickEventHandler(object sender, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the CellStateChanged event of a exg2antt.
		/// </summary>
		public delegate void CellStateChangedEventHandler(object sender, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the SelectionChanged event of a exg2antt.
		/// </summary>
		public delegate void SelectionChangedEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the AddColumn event of a exg2antt.
		/// </summary>
		public delegate void AddColumnEventHandler(object sender, Column Column);

		/// <summary>
		/// Represents the method that will handle the RemoveColumn event of a exg2antt.
		/// </summary>
		public delegate void RemoveColumnEventHandler(object sender, Column Column);

		/// <summary>
		/// Represents the method that will handle the OversizeChanged event of a exg2antt.
		/// </summary>
		public delegate void OversizeChangedEventHandler(object sender, bool Horizontal, int NewVal);

		/// <summary>
		/// Represents the method that will handle the OffsetChanged event of a exg2antt.
		/// </summary>
		public delegate void OffsetChangedEventHandler(object sender, bool Horizontal, int NewVal);

		/// <summary>
		/// Represents the method that will handle the RClick event of a exg2antt.
		/// </summary>
		public delegate void RClickEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the FormatColumn event of a exg2antt.
		/// </summary>
		public delegate void FormatColumnEventHandler(object sender, int Item, int ColIndex, ref object Value);

		/// <summary>
		/// Represents the method that will handle the BeforeExpandItem event of a exg2antt.
		/// </summary>
		public delegate void BeforeExpandItemEventHandler(object sender, int Item, ref bool Cancel);

		/// <summary>
		/// Represents the method that will handle the AfterExpandItem event of a exg2antt.
		/// </summary>
		public delegate void AfterExpandItemEventHandler(object sender, int Item);

		/// <summary>
		/// Represents the method that will handle the ItemOleEvent event of a exg2antt.
		/// </summary>
		public delegate void ItemOleEventEventHandler(object sender, int Item, OleEvent Ev );

		/// <summary>
		/// Represents the method that will handle the LayoutChanged event of a exg2antt.
		/// </summary>
		public delegate void LayoutChangedEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the HyperLinkClick event of a exg2antt.
		/// </summary>
		public delegate void HyperLinkClickEventHandler(object sender, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the FilterChange event of a exg2antt.
		/// </summary>
		public delegate void FilterChangeEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the FilterChanging event of a exg2antt.
		/// </summary>
		public delegate void FilterChangingEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the ToolTip event of a exg2antt.
		/// </summary>
		public delegate void ToolTipEventHandler(object sender, int Item, int ColIndex, ref bool Visible, ref int X, ref int Y, int CX, int CY);

		/// <summary>
		/// Represents the method that will handle the Sort event of a exg2antt.
		/// </summary>
		public delegate void SortEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the ScrollButtonClick event of a exg2antt.
		/// </summary>
		public delegate void ScrollButtonClickEventHandler(object sender, ScrollBarEnum ScrollBar, ScrollPartEnum ScrollPart);

		/// <summary>
		/// Represents the method that will handle the AnchorClick event of a exg2antt.
		/// </summary>
		public delegate void AnchorClickEventHandler(object sender, string AnchorID, string Options);

		/// <summary>
		/// Represents the method that will handle the Edit event of a exg2antt.
		/// </summary>
		public delegate void EditEventHandler(object sender, int Item, int ColIndex, ref bool Cancel);

		/// <summary>
		/// Represents the method that will handle the ButtonClick event of a exg2antt.
		/// </summary>
		public delegate void ButtonClickEventHandler(object sender, int Item, int ColIndex, object Key);

		/// <summary>
		/// Represents the method that will handle the Change event of a exg2antt.
		/// </summary>
		public delegate void ChangeEventHandler(object sender, int Item, int ColIndex, ref object NewValue);

		/// <summary>
		/// Represents the method that will handle the Error event of a exg2antt.
		/// </summary>
		public delegate void ErrorEventHandler(object sender, int Error, string Description);

		/// <summary>
		/// Represents the method that will handle the ValidateValue event of a exg2antt.
		/// </summary>
		public delegate void ValidateValueEventHandler(object sender, int Item, int ColIndex, object NewValue, ref bool Cancel);

		/// <summary>
		/// Represents the method that will handle the UserEditorOpen event of a exg2antt.
		/// </summary>
		public delegate void UserEditorOpenEventHandler(object sender, object Object, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the UserEditorClose event of a exg2antt.
		/// </summary>
		public delegate void UserEditorCloseEventHandler(object sender, object Object, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the UserEditorOleEvent event of a exg2antt.
		/// </summary>
		public delegate void UserEditorOleEventEventHandler(object sender, object Object, OleEvent Ev, ref bool CloseEditor, int Item, int ColIndex);

		/// <summary>
		/// Represents the method that will handle the FocusChanged event of a exg2antt.
		/// </summary>
		public delegate void FocusChangedEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the EditOpen event of a exg2antt.
		/// </summary>
		public delegate void EditOpenEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the EditClose event of a exg2antt.
		/// </summary>
		public delegate void EditCloseEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the DateChange event of a exg2antt.
		/// </summary>
		public delegate void DateChangeEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the ChartStartChanging event of a exg2antt.
		/// </summary>
		public delegate void ChartStartChangingEventHandler(object sender, BarOperationEnum Operation);

		/// <summary>
		/// Represents the method that will handle the ChartEndChanging event of a exg2antt.
		/// </summary>
		public delegate void ChartEndChangingEventHandler(object sender, BarOperationEnum Operation);

		/// <summary>
		/// Represents the method that will handle the InsideZoom event of a exg2antt.
		/// </summary>
		public delegate void InsideZoomEventHandler(object sender, DateTime DateTime);

		/// <summary>
		/// Represents the method that will handle the BeforeDrawPart event of a exg2antt.
		/// </summary>
		public delegate void BeforeDrawPartEventHandler(object sender, DrawPartEnum Part, Graphics G, ref Rectangle Rect, ref bool Cancel);

		/// <summary>
		/// Represents the method that will handle the AfterDrawPart event of a exg2antt.
		/// </summary>
		public delegate void AfterDrawPartEventHandler(object sender, DrawPartEnum Part, Graphics G, Rectangle Rect);

		/// <summary>
		/// Represents the method that will handle the BarResize event of a exg2antt.
		/// </summary>
		public delegate void BarResizeEventHandler(object sender, int Item, object Key);

		/// <summary>
		/// Represents the method that will handle the CreateBar event of a exg2antt.
		/// </summary>
		public delegate void CreateBarEventHandler(object sender, int Item, DateTime DateStart, DateTime DateEnd);

		/// <summary>
		/// Represents the method that will handle the AddLink event of a exg2antt.
		/// </summary>
		public delegate void AddLinkEventHandler(object sender, string LinkKey);

		/// <summary>
		/// Represents the method that will handle the ChartSelectionChanged event of a exg2antt.
		/// </summary>
		public delegate void ChartSelectionChangedEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the DateTimeChanged event of a exg2antt.
		/// </summary>
		public delegate void DateTimeChangedEventHandler(object sender, DateTime DateTime);

		/// <summary>
		/// Represents the method that will handle the BarParentChange event of a exg2antt.
		/// </summary>
		public delegate void BarParentChangeEventHandler(object sender, int Item, object Key, int NewItem, ref bool Cancel);

		/// <summary>
		/// Represents the method that will handle the OverviewZoom event of a exg2antt.
		/// </summary>
		public delegate void OverviewZoomEventHandler(object sender);

		/// <summary>
		/// Represents the method that will handle the HistogramBoundsChanged event of a exg2antt.
		/// </summary>
		public delegate void HistogramBoundsChangedEventHandler(object sender, Rectangle Bounds);

		/// <summary>
		/// Represents the method that will handle the AllowLink event of a exg2antt.
		/// </summary>
		public delegate void AllowLinkEventHandler(object sender, int StartItem, object StartBarKey, int EndItem, object EndBarKey, ref string LinkKey, ref bool Cancel);

#endregion

#region OCX

		/// <summary>
		/// Every import below resolves to this one native library.
		/// </summary>
		internal const string netFile = "exg2antt.net";

		/// <summary>
		/// Frees a font handle made by Font.ToHfont once the control has been given it; the
		/// control keeps its own copy of the font. Only Windows makes a new GDI handle there
		/// (Mono gives back the Font's own object, which must stay).
		/// </summary>
		internal static void FreeHfont(IntPtr hFont)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				DeleteObject(hFont);
		}

		[DllImport("gdi32.dll")]
		extern static bool DeleteObject(IntPtr hObject);

		// Functions
		[DllImport(netFile, EntryPoint = "CallC")]
		extern static IntPtr CallC(int Option, IntPtr Handle, int Reserved);

		[DllImport(netFile, EntryPoint = "WRGVar")]
		extern static void WRGVar(int ID, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WRSVar")]
		extern static void WRSVar(int ID, [MarshalAs(UnmanagedType.Struct)] object Value);

		[DllImport(netFile, EntryPoint = "WLGInt")]
		extern static Int32	WLGInt(IntPtr Handle, DISPIDs ID);

		[DllImport(netFile, EntryPoint = "WLGDbl")]
		extern static double WLGDbl(IntPtr Handle, DISPIDs ID);

		[DllImport(netFile, EntryPoint = "WLGInt2")]
		extern static Int32	WLGInt2(IntPtr Handle, DISPIDs ID, int Property);

		[DllImport(netFile, EntryPoint = "WLGStr")]
		extern static void WLGStr(IntPtr Handle, DISPIDs ID, int Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WLGVar")]
		extern static void WLGVar(IntPtr Handle, DISPIDs ID, int Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WLGVar2")]
		extern static void WLGVar2(IntPtr Handle, DISPIDs ID, [MarshalAs(UnmanagedType.Struct)] object Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WLGVar3")]
		extern static void WLGVar3(IntPtr Handle, DISPIDs ID, int P1, int P2, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WLSInt")]
		extern static void WLSInt(IntPtr Handle, DISPIDs ID, Int32 Value);

		[DllImport(netFile, EntryPoint = "WLSDbl")]
		extern static void WLSDbl(IntPtr Handle, DISPIDs ID, double Value);

		[DllImport(netFile, EntryPoint = "WLSInt2")]
		extern static void WLSInt2(IntPtr Handle, DISPIDs ID, int Property, Int32 Value);

		[DllImport(netFile, EntryPoint = "WLSStr")]
		extern static void WLSStr(IntPtr Handle, DISPIDs ID, int Property, [MarshalAs(UnmanagedType.Struct)] object Value);

		[DllImport(netFile, EntryPoint = "WLSVar")]
		extern static void WLSVar(IntPtr Handle, DISPIDs ID, int Property, [MarshalAs(UnmanagedType.Struct)] object Value);

		[DllImport(netFile, EntryPoint = "WLSVar2")]
		extern static void WLSVar2(IntPtr Handle, DISPIDs ID, [MarshalAs(UnmanagedType.Struct)] object Property, [MarshalAs(UnmanagedType.Struct)] object Value);

		[DllImport(netFile, EntryPoint = "WLSVar3")]
		extern static void WLSVar3(IntPtr Handle, DISPIDs ID, int P1, int P2, [MarshalAs(UnmanagedType.Struct)] object Value);

		[DllImport(netFile, EntryPoint = "WLC")]
		extern static void WLC(IntPtr Handle, DISPIDs ID);

		[DllImport(netFile, EntryPoint = "WLC6")]
		extern static void WLC6(IntPtr Handle, DISPIDs ID, [MarshalAs(UnmanagedType.Struct)] object P1, [MarshalAs(UnmanagedType.Struct)] object P2, [MarshalAs(UnmanagedType.Struct)] object P3, [MarshalAs(UnmanagedType.Struct)] object P4, [MarshalAs(UnmanagedType.Struct)] object P5, [MarshalAs(UnmanagedType.Struct)] object P6);

		[DllImport(netFile, EntryPoint = "WLCVar")]
		extern static Int32 WLCVar(IntPtr Handle, DISPIDs ID, [MarshalAs(UnmanagedType.Struct)] object Param);

		[DllImport(netFile, EntryPoint = "WLIFP")]
		extern static Int32 WLIFP(IntPtr Handle, Int32 X, Int32 Y, ref Int32 ColIndex, ref Int32 HitTestInfo);

		[DllImport(netFile, EntryPoint = "WLCFP")]
		extern static Int32 WLCFP(IntPtr Handle, Int32 X, Int32 Y);

		[DllImport(netFile, EntryPoint = "WEGVar")]
		extern static void WEGVar(IntPtr Handle, Int32 Index, [MarshalAs(UnmanagedType.Struct)] ref object Result);

		[DllImport(netFile, EntryPoint = "WESVar")]
		extern static void WESVar(IntPtr Handle, Int32 Index, [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// These values are the property and method ids the native library expects. They must keep
		/// their numbers, and negative ones follow the standard dispatch ids.
		/// </summary>
		private enum DISPIDs : int
		{
			DISPID_PUTITEMS = 0,
			DISPID_COLUMNAUTORESIZE = 1,
			DISPID_MARKSEARCHCOLUMN = 2,
			DISPID_DRAWGRIDLINE = 3,
			DISPID_HEADERVISIBLE = 4,
			DISPID_COUNTLOCKEDCOLUMNS = 5,
			DISPID_BACKCOLORLOCK = 6,
			DISPID_FORECOLORLOCK = 7,
			DISPID_HEADERAPPEARANCE = 8,
			DISPID_BEGINUPDATE = 9,
			DISPID_ENDUPDATE = 10,
			DISPID_COLUMNS = 11,
			DISPID_ITEMS = 12,
			DISPID_DEFAULTITEMHEIGHT = 13,
			DISPID_IMAGES = 14,
			DISPID_FULLROWSELECT = 15,
			DISPID_SEARCHCOLUMNINDEX = 16,
			DISPID_SINGLESEL = 17,
			DISPID_CONTINUECOLUMNSCROLL = 18,
			DISPID_REFRESH2 = 19,
			DISPID_SELECTCOLUMNINDEX = 20,
			DISPID_RCLICKSELECT = 21,
			DISPID_SORTONCLICK = 22,
			DISPID_HASBUTTONS = 23,
			DISPID_INDENT = 24,
			DISPID_HASLINES = 25,
			DISPID_LINESATROOT = 26,
			DISPID_TREECOLUMNINDEX = 27,
			DISPID_SCROLLBYSINGLELINE = 28,
			DISPID_ITEMFROMPOINT = 29,
			DISPID_BORDERSTYLE2 = 30,
			DISPID_SHOWFOCUSRECT = 31,
			DISPID_CHECKIMAGE = 32,
			DISPID_RADIOIMAGE = 33,
			DISPID_SELFORECOLOR = 34,
			DISPID_SELBACKCOLOR = 35,
			DISPID_DATASOURCE = 36,
			DISPID_REPLACEICON = 37,
			DISPID_SHOWIMAGELIST = 38,
			DISPID_SELECTCOLUMN = 39,
			DISPID_USETABKEY = 40,
			DISPID_PICTUREDISPLAY = 41,
			DISPID_SELBACKMODE = 42,
			DISPID_HYPERLINKCOLOR = 43,
			DISPID_VERSION = 44,
			DISPID_BACKCOLORHEADER = 45,
			DISPID_FORECOLORHEADER = 46,
			DISPID_CLEARFILTER = 47,
			DISPID_FILTERBARHEIGHT = 48,
			DISPID_FILTERBARFORECOLOR = 49,
			DISPID_FILTERBARBACKCOLOR = 50,
			DISPID_FILTERBARFONT = 51,
			DISPID_APPLYFILTER = 52,
			DISPID_BACKCOLORALTERNATE = 53,
			DISPID_DETECTADDNEW = 54,
			DISPID_DESCRIPTIONSUPPORT = 55,
			DISPID_TEMPLATE = 56,
			DISPID_TEMPLATEIMAGES = 57,
			DISPID_AUTOSEARCH = 58,
			DISPID_HEADERHEIGHT = 59,
			DISPID_ASCIILOWER = 60,
			DISPID_ASCIIUPPER = 61,
			DISPID_EXPANDONDBLCLICK = 62,
			DISPID_COLUMNFROMPOINT = 63,
			DISPID_FILTERBARCAPTION = 64,
			DISPID_TOOLTIPDELAY = 65,
			DISPID_TOOLTIPPOPDELAY = 66,
			DISPID_TOOLTIPWIDTH = 67,
			DISPID_SCROLLBARS2 = 68,
			DISPID_GRIDLINECOLOR = 69,
			DISPID_ENSUREVISIBLECOLUMN = 70,
			DISPID_HIDESELECTION = 71,
			DISPID_GETITEMS = 72,
			DISPID_FILTERBARDROPDOWNHEIGHT = 73,
			DISPID_SCROLL = 74,
			DISPID_EXPANDONSEARCH = 75,
			DISPID_HASBUTTONSCUSTOM = 76,
			DISPID_EXPANDONKEYS = 77,
			DISPID_SCROLLPOS = 78,
			DISPID_BACKCOLORLEVELHEADER = 79,
			DISPID_PICTURELEVELHEADER = 80,
			DISPID_PICTUREDISPLAYLEVELHEADER = 81,
			DISPID_SHOWLOCKEDITEMS = 82,
			DISPID_SELECTCOLUMNINNER = 83,
			DISPID_SORTBARVISIBLE = 84,
			DISPID_SORTBARCAPTION = 85,
			DISPID_BACKCOLORSORTBAR = 86,
			DISPID_FORECOLORSORTBAR = 87,
			DISPID_BACKCOLORSORTBARCAPTION = 88,
			DISPID_SORTBARHEIGHT = 89,
			DISPID_SORTBARCOLUMNWIDTH = 90,
			DISPID_SINGLESORT = 91,
			DISPID_PANEWIDTH = 92,
			DISPID_CHART = 93,
			DISPID_VAPPEARANCE = 94,
			DISPID_BACKGROUND = 95,
			DISPID_ITEMSALLOWSIZING = 96,
			DISPID_READONLY = 97,
			DISPID_FOCUSCOLUMNINDEX = 98,
			DISPID_EDIT = 99,
			DISPID_AUTOEDIT = 100,
			DISPID_EDITING = 101,
			DISPID_CAUSEVALIDATEVALUE = 102,
			DISPID_CLOSEEDIT = 103,
			DISPID_DETECTDELETE = 104,
			DISPID_MARKTOOLTIPCELLS = 105,
			DISPID_TOOLTIPCELLSCOLOR = 106,
			DISPID_MARKTOOLTIPCELLSIMAGE = 107,
			DISPID_DEFAULTEDITOROPTION = 108,
			DISPID_SELECTBYDRAG = 109,
			DISPID_COLUMNSALLOWSIZING = 110,
			DISPID_FILTERINCLUDE = 111,
			DISPID_FILTERCRITERIA = 112,
			DISPID_CONDITIONALFORMATS = 113,
			DISPID_COPY = 114,
			DISPID_DATASET = 115,
			DISPID_DEBUG = 116,
			DISPID_HTMLPICTURE = 117,
			DISPID_EXTEMPLATE = 118,
			DISPID_ME = 119,
			DISPID_SCROLLPARTVISIBLE = 120,
			DISPID_SCROLLPARTENABLE = 121,
			DISPID_SCROLLPARTCAPTION = 122,
			DISPID_SCROLLTOOLTIP = 123,
			DISPID_SCROLLFONT = 124,
			DISPID_SCROLLBUTTONWIDTH = 125,
			DISPID_SCROLLBUTTONHEIGHT = 126,
			DISPID_SCROLLWIDTH = 127,
			DISPID_SCROLLHEIGHT = 128,
			DISPID_SCROLLTHUMBSIZE = 129,
			DISPID_LOADXML = 130,
			DISPID_SAVEXML = 131,
			DISPID_SCROLLORDERPARTS = 132,
			DISPID_ALLOWCHARTSCROLLPAGE = 133,
			DISPID_TOOLTIPFONT = 134,
			DISPID_FORMATANCHOR = 135,
			DISPID_ANCHORFROMPOINT = 136,
			DISPID_SHOWTOOLTIP = 137,
			DISPID_SCROLLPARTCAPTIONALIGN = 138,
			DISPID_HEADERSINGLELINE = 139,
			DISPID_USEVISTHEME = 140,
			DISPID_COPYTO = 141,
			DISPID_ONRESIZECONTROL = 142,
			DISPID_ALLOWCHARTSCROLLHEADER = 143,
			DISPID_CHARTONLEFT = 144,
			// Standard OLE dispatch identifiers
			DISPID_BACKCOLOR = -501,
			DISPID_FONT = -512,
			DISPID_FORECOLOR = -513,
			DISPID_HWND = -515,
			DISPID_APPEARANCE = -520,
			DISPID_PICTURE = -523,
			DISPID_RIGHTTOLEFT = -611
		}

		/// <summary>
		/// The result starts as an empty string, so ToString still works when the native call
		/// stores nothing.
		/// </summary>
		private string WLGStr(IntPtr Handle, DISPIDs ID, int Property)
		{
			object s = "";
			WLGStr(Handle, ID, Property, ref s);

			return s.ToString();
		}

		/// <summary>
		/// Creates or recreates the underlying native control.
		/// </summary>
		public void init(bool Design, bool Init)
		{
			// This runs when Init is true (the constructor), or when Init is false
			// (OnHandleCreated) and the constructor has already created the native control. The
			// second case recreates the native control for each new window handle.
			if ((Init) || ((!Init) && (bInit)))
			{
				if (m_nHandle != IntPtr.Zero)
				{
					// The existing native instance is released before a new one is made. The
					// cached wrappers are dropped because they refer to objects owned by the
					// released instance.
					CallC(2, m_nHandle, 0);
					m_pColumns = null;
					m_pItems = null;
					m_pChart = null;
					m_pAppearance = null;
					m_pConditionalFormats = null;
					m_nHandle = IntPtr.Zero;
				}
				if (m_nHandle == IntPtr.Zero)
				{
					// Reading Control.Handle creates the window if it does not exist yet. The
					// third argument is 1 in design mode and 0 at run time.
					m_nHandle = CallC(0, Handle, (Design) ? 1 : 0);

					// If creation fails, the wrappers stay null, and Columns, Items, Chart,
					// VisualAppearance and ConditionalFormats return null.
					if (m_nHandle != IntPtr.Zero)
					{
						// Each wrapper is built from the pointer the native control returns for
						// its sub-object. It stays valid only until the next recreate in init.
						m_pColumns = new Columns(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_COLUMNS)));
						m_pItems = new Items(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_ITEMS)));
						m_pChart = new Chart(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_CHART)));
						m_pAppearance = new Appearance(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_VAPPEARANCE)));
						m_pConditionalFormats = new ConditionalFormats(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_CONDITIONALFORMATS)));
					}
				}
			}
			// bInit is set only after the work is done. Reading Handle inside the constructor's
			// call can create the window and fire OnHandleCreated first. That nested init(…,
			// false) still sees bInit false and does nothing.
			bInit |= Init;
		}

		protected Columns m_pColumns = null;
		protected Items m_pItems = null;
		protected Chart m_pChart = null;
		protected Appearance m_pAppearance = null;
		protected ConditionalFormats m_pConditionalFormats = null;


		protected System.Drawing.Image m_spPictureLevelHeader;
		protected bool bInit = false;
		protected IntPtr m_nHandle = IntPtr.Zero;
		protected bool m_bUseTabKey = true;

		private System.ComponentModel.IContainer components = null;

#endregion

		/// <summary>
		/// exg2antt constructor
		/// </summary>
		public exg2antt()
: base() {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // The native control is created in design mode when the license manager reports design
            // time.
            init((LicenseManager.UsageMode == LicenseUsageMode.Designtime), true);

		}

		protected override void OnHandleCreated(System.EventArgs e)
		{
			base.OnHandleCreated(e);
			// Every new window handle, including one recreated after a style change, triggers
			// recreation of the native control through init.
			init(DesignMode, false);
		}

#region OnEvent

		/// <summary>
		/// Occurs when the user presses a key while an object has the focus.
		/// </summary>
		[Description("Occurs when the user presses a key while an object has the focus.")]
		public event KeyDownEventHandler KeyDown;

		/// <summary>
		/// Occurs when the user releases a key while an object has the focus.
		/// </summary>
		[Description("Occurs when the user releases a key while an object has the focus.")]
		public event KeyUpEventHandler KeyUp;

		/// <summary>
		/// Occurs when the user presses and releases an ANSI key.
		/// </summary>
		[Description("Occurs when the user presses and releases an ANSI key.")]
		public event KeyPressEventHandler KeyPress;

		/// <summary>
		/// Occurs when the user presses and then releases the left mouse button over the control.
		/// </summary>
		[Description("Occurs when the user presses and then releases the left mouse button over the control.")]
		public event ClickEventHandler Click;

		/// <summary>
		/// Occurs when the user dblclk the left mouse button over an object.
		/// </summary>
		[Description("Occurs when the user dblclk the left mouse button over an object.")]
		public event DblClickEventHandler DblClick;

		/// <summary>
		/// Occurs when the user presses a mouse button.
		/// </summary>
		[Description("Occurs when the user presses a mouse button.")]
		public event MouseDownEventHandler MouseDownEvent;

		/// <summary>
		/// Occurs when the user moves the mouse.
		/// </summary>
		[Description("Occurs when the user moves the mouse.")]
		public event MouseMoveEventHandler MouseMoveEvent;

		/// <summary>
		/// Occurs when the user releases a mouse button.
		/// </summary>
		[Description("Occurs when the user releases a mouse button.")]
		public event MouseUpEventHandler MouseUpEvent;

		/// <summary>
		/// Occurs after a new Item has been inserted to Items collection.
		/// </summary>
		[Description("Occurs after a new Item has been inserted to Items collection.")]
		public event AddItemEventHandler AddItem;

		/// <summary>
		/// Occurs before removing an item.
		/// </summary>
		[Description("Occurs before removing an item.")]
		public event RemoveItemEventHandler RemoveItem;

		/// <summary>
		/// Fired after the user clicks on column's header.
		/// </summary>
		[Description("Fired after the user clicks on column's header.")]
		public event ColumnClickEventHandler ColumnClick;

		/// <summary>
		/// Occurs when the user clicks the cell's icon.
		/// </summary>
		[Description("Occurs when the user clicks the cell's icon.")]
		public event CellImageClickEventHandler CellImageClick;

		/// <summary>
		/// Fired after cell's state has been changed.
		/// </summary>
		[Description("Fired after cell's state has been changed.")]
		public event CellStateChangedEventHandler CellStateChanged;

		/// <summary>
		/// Fired after a new item has been selected.
		/// </summary>
		[Description("Fired after a new item has been selected.")]
		public event SelectionChangedEventHandler SelectionChanged;

		/// <summary>
		/// Fired after a new column has been added.
		/// </summary>
		[Description("Fired after a new column has been added.")]
		public event AddColumnEventHandler AddColumn;

		/// <summary>
		/// Fired before deleting a column.
		/// </summary>
		[Description("Fired before deleting a column.")]
		public event RemoveColumnEventHandler RemoveColumn;

		/// <summary>
		/// Occurs when the right range of the scroll has been changed.
		/// </summary>
		[Description("Occurs when the right range of the scroll has been changed.")]
		public event OversizeChangedEventHandler OversizeChanged;

		/// <summary>
		/// Occurs when the scroll position has been changed.
		/// </summary>
		[Description("Occurs when the scroll position has been changed.")]
		public event OffsetChangedEventHandler OffsetChanged;

		/// <summary>
		/// Fired when right mouse button is clicked.
		/// </summary>
		[Description("Fired when right mouse button is clicked.")]
		public event RClickEventHandler RClick;

		/// <summary>
		/// Fired when a cell requires to format its caption.
		/// </summary>
		[Description("Fired when a cell requires to format its caption.")]
		public event FormatColumnEventHandler FormatColumn;

		/// <summary>
		/// Fired before an item is about to be expanded (collapsed).
		/// </summary>
		[Description("Fired before an item is about to be expanded (collapsed).")]
		public event BeforeExpandItemEventHandler BeforeExpandItem;

		/// <summary>
		/// Fired after an item is expanded (collapsed).
		/// </summary>
		[Description("Fired after an item is expanded (collapsed).")]
		public event AfterExpandItemEventHandler AfterExpandItem;

		/// <summary>
		/// Fired when an ActiveX control hosted by an item has fired an event.
		/// </summary>
		[Description("Fired when an ActiveX control hosted by an item has fired an event.")]
		public event ItemOleEventEventHandler ItemOleEvent;

		/// <summary>
		/// Occurs when column's position or column's size is changed.
		/// </summary>
		[Description("Occurs when column's position or column's size is changed.")]
		public event LayoutChangedEventHandler LayoutChanged;

		/// <summary>
		/// Occurs when the user clicks on a hyperlink cell.
		/// </summary>
		[Description("Occurs when the user clicks on a hyperlink cell.")]
		public event HyperLinkClickEventHandler HyperLinkClick;

		/// <summary>
		/// Occurs when the control's filter is changed.
		/// </summary>
		[Description("Occurs when the control's filter is changed.")]
		public event FilterChangeEventHandler FilterChange;

		/// <summary>
		/// Notifies your application that the filter is about to change.
		/// </summary>
		[Description("Notifies your application that the filter is about to change.")]
		public event FilterChangingEventHandler FilterChanging;

		/// <summary>
		/// Fired when the control prepares the object's tooltip.
		/// </summary>
		[Description("Fired when the control prepares the object's tooltip.")]
		public event ToolTipEventHandler ToolTip;

		/// <summary>
		/// Occurs when the control sorts a column.
		/// </summary>
		[Description("Occurs when the control sorts a column.")]
		public event SortEventHandler Sort;

		/// <summary>
		/// Occurs when the user clicks a button in the scrollbar.
		/// </summary>
		[Description("Occurs when the user clicks a button in the scrollbar.")]
		public event ScrollButtonClickEventHandler ScrollButtonClick;

		/// <summary>
		/// Occurs when an anchor element is clicked.
		/// </summary>
		[Description("Occurs when an anchor element is clicked.")]
		public event AnchorClickEventHandler AnchorClick;

		/// <summary>
		/// Occurs just before editing the focused cell.
		/// </summary>
		[Description("Occurs just before editing the focused cell.")]
		public event EditEventHandler EditEvent;

		/// <summary>
		/// Occurs when user clicks on the cell's button.
		/// </summary>
		[Description("Occurs when user clicks on the cell's button.")]
		public event ButtonClickEventHandler ButtonClick;

		/// <summary>
		/// Occurs when the user changes the cell's content.
		/// </summary>
		[Description("Occurs when the user changes the cell's content.")]
		public event ChangeEventHandler Change;

		/// <summary>
		/// Fired when an internal error occurs.
		/// </summary>
		[Description("Fired when an internal error occurs.")]
		public event ErrorEventHandler Error;

		/// <summary>
		/// Occurs before user changes the cell's value.
		/// </summary>
		[Description("Occurs before user changes the cell's value.")]
		public event ValidateValueEventHandler ValidateValue;

		/// <summary>
		/// Occurs when an user editor is about to be opened.
		/// </summary>
		[Description("Occurs when an user editor is about to be opened.")]
		public event UserEditorOpenEventHandler UserEditorOpen;

		/// <summary>
		/// Fired the user editor is about to be closed.
		/// </summary>
		[Description("Fired the user editor is about to be closed.")]
		public event UserEditorCloseEventHandler UserEditorClose;

		/// <summary>
		/// Occurs when an user editor fires an event.
		/// </summary>
		[Description("Occurs when an user editor fires an event.")]
		public event UserEditorOleEventEventHandler UserEditorOleEvent;

		/// <summary>
		/// Occurs when a new cell is focused.
		/// </summary>
		[Description("Occurs when a new cell is focused.")]
		public event FocusChangedEventHandler FocusChanged;

		/// <summary>
		/// Occurs when the edit operation starts.
		/// </summary>
		[Description("Occurs when the edit operation starts.")]
		public event EditOpenEventHandler EditOpen;

		/// <summary>
		/// Occurs when the edit operation ends.
		/// </summary>
		[Description("Occurs when the edit operation ends.")]
		public event EditCloseEventHandler EditCloseEvent;

		/// <summary>
		/// Occurs when the first visible date in the chart is changed.
		/// </summary>
		[Description("Occurs when the first visible date in the chart is changed.")]
		public event DateChangeEventHandler DateChange;

		/// <summary>
		/// Occurs when the chart is about to be changed.
		/// </summary>
		[Description("Occurs when the chart is about to be changed.")]
		public event ChartStartChangingEventHandler ChartStartChanging;

		/// <summary>
		/// Occurs when the chart is about to be changed.
		/// </summary>
		[Description("Occurs when the chart is about to be changed.")]
		public event ChartEndChangingEventHandler ChartEndChanging;

		/// <summary>
		/// Notifies your application that a date is about to be magnified.
		/// </summary>
		[Description("Notifies your application that a date is about to be magnified.")]
		public event InsideZoomEventHandler InsideZoom;

		/// <summary>
		/// Occurs just before drawing a part of the control.
		/// </summary>
		[Description("Occurs just before drawing a part of the control.")]
		public event BeforeDrawPartEventHandler BeforeDrawPart;

		/// <summary>
		/// Occurs right after drawing the part of the control.
		/// </summary>
		[Description("Occurs right after drawing the part of the control.")]
		public event AfterDrawPartEventHandler AfterDrawPart;

		/// <summary>
		/// Occurs when the bar is moved or resized.
		/// </summary>
		[Description("Occurs when the bar is moved or resized.")]
		public event BarResizeEventHandler BarResize;

		/// <summary>
		/// Fired when the user creates a new bar.
		/// </summary>
		[Description("Fired when the user creates a new bar.")]
		public event CreateBarEventHandler CreateBar;

		/// <summary>
		/// Occurs when the user links two bars using the mouse.
		/// </summary>
		[Description("Occurs when the user links two bars using the mouse.")]
		public event AddLinkEventHandler AddLink;

		/// <summary>
		/// Occurs when the user selects objects in the chart area.
		/// </summary>
		[Description("Occurs when the user selects objects in the chart area.")]
		public event ChartSelectionChangedEventHandler ChartSelectionChanged;

		/// <summary>
		/// Notifies your application that the current time is changed.
		/// </summary>
		[Description("Notifies your application that the current time is changed.")]
		public event DateTimeChangedEventHandler DateTimeChanged;

		/// <summary>
		/// Occurs just before moving a bar from current item to another item.
		/// </summary>
		[Description("Occurs just before moving a bar from current item to another item.")]
		public event BarParentChangeEventHandler BarParentChange;

		/// <summary>
		/// Occurs once the user selects a new time scale unit in the overview zoom area.
		/// </summary>
		[Description("Occurs once the user selects a new time scale unit in the overview zoom area.")]
		public event OverviewZoomEventHandler OverviewZoom;

		/// <summary>
		/// Occurs when the location and the size of the chart's histogram is changed.
		/// </summary>
		[Description("Occurs when the location and the size of the chart's histogram is changed.")]
		public event HistogramBoundsChangedEventHandler HistogramBoundsChanged;

		/// <summary>
		/// Notifies at runtime when a link between two bars is possible.
		/// </summary>
		[Description("Notifies at runtime when a link between two bars is possible.")]
		public event AllowLinkEventHandler AllowLink;

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Notifications from the native control arrive as message 0x4F4. WParam holds the
			// event id and LParam is a handle to a parameter block, which is read with
			// GetParam/GetParamI and written back with SetParam. This message is handled entirely
			// here and is never passed to base.WndProc.
			if (m.Msg == 0x4F4)
			{
				int p = (int)m.WParam;
				switch (p)
				{
					#region ActiveX Events

					// The negative ids are the standard ActiveX stock events. The positive ids are
					// specific to this control.
					case -600:
						if (Click != null)
							Click(this);
						break;
					case -601:
						if (DblClick != null)
							DblClick(this, (short)GetParam(m.LParam, 0), GetParamI(m.LParam, 1), GetParamI(m.LParam, 2));
						break;
					case -602:
						if (KeyDown != null)
						{
							// The key code is written back after the handler, so the handler can
							// change or clear the key the native control goes on to process. KeyUp
							// and KeyPress below follow the same pattern.
							short _KeyCode = (short)GetParam(m.LParam, 0);
							KeyDown(this, ref _KeyCode, (short)GetParam(m.LParam, 1));
							SetParam(m.LParam, 0, _KeyCode);
						}
						break;
					case -603:
						if (KeyPress != null)
						{
							short _KeyAscii = (short)GetParam(m.LParam, 0);
							KeyPress(this, ref _KeyAscii);
							SetParam(m.LParam, 0, _KeyAscii);
						}
						break;
					case -604:
						if (KeyUp != null)
						{
							short _KeyCode = (short)GetParam(m.LParam, 0);
							KeyUp(this, ref _KeyCode, (short)GetParam(m.LParam, 1));
							SetParam(m.LParam, 0, _KeyCode);
						}
						break;
					case -605:
						if (MouseDownEvent != null)
							MouseDownEvent(this, (short)GetParam(m.LParam, 0), (short)GetParam(m.LParam, 1), GetParamI(m.LParam, 2), GetParamI(m.LParam, 3));
						break;
					case -606:
						if (MouseMoveEvent != null) 
							MouseMoveEvent(this, (short)GetParam(m.LParam, 0), (short)GetParam(m.LParam, 1), GetParamI(m.LParam, 2), GetParamI(m.LParam, 3));
						break;
					case -607:
						if (MouseUpEvent != null)
							MouseUpEvent(this, (short)GetParam(m.LParam, 0), (short)GetParam(m.LParam, 1), GetParamI(m.LParam, 2), GetParamI(m.LParam, 3));
						break;
					case 1:
						if (AddItem != null)
							AddItem(this, GetParamI(m.LParam));

						break;
					case 2:
						if (RemoveItem != null)
							RemoveItem(this, GetParamI(m.LParam));

						break;
					case 3:
						if (ColumnClick != null)
							ColumnClick(this, Columns.find(new IntPtr(GetParamI(m.LParam))));

						break;
					case 4:
						if (CellImageClick != null)
							CellImageClick(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1));

						break;
					case 5:
						if (CellStateChanged != null)
							CellStateChanged(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1));

						break;
					case 6:
						if (SelectionChanged != null)
							SelectionChanged(this);

						break;
					case 7:
						if (AddColumn != null)
							AddColumn(this, new Column(new IntPtr(GetParamI(m.LParam))));

						break;
					case 8:
						if (RemoveColumn != null)
							RemoveColumn(this, new Column(new IntPtr(GetParamI(m.LParam))));

						break;
					case 9:
						// Slot 0 is a flag where any non-zero value means the horizontal scroll
						// bar. Slot 1 is the new value.
						if (OversizeChanged != null)
							OversizeChanged(this, (GetParamI(m.LParam, 0)!=0), GetParamI(m.LParam, 1));

						break;
					case 10:
						if (OffsetChanged != null)
							OffsetChanged(this, (GetParamI(m.LParam, 0)!=0), GetParamI(m.LParam, 1));

						break;
					case 11:
						if (RClick != null)
							RClick(this);

						break;
					case 15:
						if (FormatColumn != null)
						{
							// The handler may replace the displayed value; the result is stored
							// back in slot 2 for the native control to draw.
							object _Value = GetParam(m.LParam, 2);
							FormatColumn(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), ref _Value);
							SetParam(m.LParam, 2, _Value);
						}
						break;
					case 16:
						if (BeforeExpandItem != null)
						{
							// Cancel starts with the value the native control supplied, and the
							// handler's choice is written back to slot 1. With no handler
							// attached, the native value stays untouched.
							bool _Cancel = (GetParamI(m.LParam, 1)!=0);
							BeforeExpandItem(this, GetParamI(m.LParam), ref _Cancel);
							SetParam(m.LParam, 1, _Cancel);
						}
						break;
					case 17:
						if (AfterExpandItem != null)
							AfterExpandItem(this, GetParamI(m.LParam));

						break;
					case 18:
						if (ItemOleEvent != null)
							ItemOleEvent(this, GetParamI(m.LParam), new OleEvent(new IntPtr(GetParamI(m.LParam, 1))));
						break;
					case 19:
						if (LayoutChanged != null)
							LayoutChanged(this);

						break;
					case 20:
						if (HyperLinkClick != null)
							HyperLinkClick(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1));

						break;
					case 21:
						if (FilterChange != null)
							FilterChange(this);

						break;
					case 22:
						if (ToolTip != null)
						{
							// Visible, X and Y are written back after the handler so it can hide
							// or move the tooltip. CX and CY in slots 5 and 6 are input only.
							bool _Visible = (GetParamI(m.LParam, 2)!=0);
							int _X = GetParamI(m.LParam, 3);
							int _Y = GetParamI(m.LParam, 4);
							ToolTip(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), ref _Visible, ref _X, ref _Y, GetParamI(m.LParam, 5), GetParamI(m.LParam, 6));

							SetParam(m.LParam, 2, _Visible);
							SetParam(m.LParam, 3, _X);
							SetParam(m.LParam, 4, _Y);
						}
						break;
					case 24:
						if (FilterChanging != null)
							FilterChanging(this);
						break;
					case 100:
						if (Sort != null)
							Sort(this);
						break;
					case 101:
						if (EditEvent != null)
						{
							bool _Cancel = (GetParamI(m.LParam, 2)!= 0);
							EditEvent(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), ref _Cancel);
							SetParam(m.LParam, 2, _Cancel);
						}
						break;
					case 102:
						if (ButtonClick != null)
							ButtonClick(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), GetParam(m.LParam, 2));
						break;
					case 103:
						if (Change != null)
						{
							// The new value is written back to slot 2, so a handler can change
							// what gets stored in the cell.
							object _NewValue = GetParam(m.LParam, 2);

							Change(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), ref _NewValue);
							SetParam(m.LParam, 2, _NewValue);
						}
						break;
					case 104:
						if (Error != null)
							Error(this, GetParamI(m.LParam, 0), GetParam(m.LParam, 1).ToString());
						break;
					case 105:
						if (ValidateValue != null)
						{
							// Slot 2 holds the proposed value and is not written back. Only Cancel
							// in slot 3 returns to the native control.
							bool _Cancel = (GetParamI(m.LParam, 3)!=0);
							ValidateValue(this, GetParamI(m.LParam, 0), GetParamI(m.LParam, 1), GetParam(m.LParam, 2), ref _Cancel);
							SetParam(m.LParam, 3, _Cancel);
						}
						break;
					case 106:
						if (UserEditorOpen != null)
							UserEditorOpen(this, GetParam(m.LParam, 0), GetParamI(m.LParam, 1), GetParamI(m.LParam, 2));
						break;
					case 107:
						if (UserEditorClose != null)
							UserEditorClose(this, GetParam(m.LParam, 0), GetParamI(m.LParam, 1), GetParamI(m.LParam, 2));
						break;
					case 108:
						if (UserEditorOleEvent != null)
						{
							// CloseEditor in slot 2 is the only value returned. Slot 1 is wrapped
							// as an OleEvent, and slots 3 and 4 are the item and column.
							bool _CloseEditor = (GetParamI(m.LParam, 2)!=0);
							UserEditorOleEvent(this, GetParam(m.LParam, 0), new OleEvent(new IntPtr(GetParamI(m.LParam, 1))), ref _CloseEditor, GetParamI(m.LParam, 3), GetParamI(m.LParam, 4));

							SetParam(m.LParam, 2, _CloseEditor);
						}
						break;
					case 109:
						if (FocusChanged != null)
							FocusChanged(this);
						break;
					case 110:
						if (EditOpen != null)
							EditOpen(this);
						break;
					case 111:
						if (EditCloseEvent != null)
							EditCloseEvent(this);
						break;
					case 200:
						if (ScrollButtonClick != null)
							ScrollButtonClick(this, (ScrollBarEnum)GetParamI(m.LParam, 0), (ScrollPartEnum)GetParamI(m.LParam, 1));
						break;
					case 450:
						if (AnchorClick != null)
							AnchorClick(this, GetParam(m.LParam, 0).ToString(), GetParam(m.LParam, 1).ToString());
						break;
					#endregion

					#region Chart Events

					case 50:
						if (DateChange != null)
							DateChange(this);
						break;
					case 51:
						if (ChartStartChanging != null)
							ChartStartChanging(this, (BarOperationEnum)GetParamI(m.LParam));
						break;
					case 52:
						if (ChartEndChanging != null)
							ChartEndChanging(this, (BarOperationEnum)GetParamI(m.LParam));
						break;
					case 53:
						// The slot is unboxed straight to DateTime, which requires the native
						// control to pass a date value. CreateBar and DateTimeChanged rely on the
						// same rule.
						if (InsideZoom != null)
							InsideZoom(this, (System.DateTime)GetParam(m.LParam, 0));
						break;
					case 120:
						if (BarResize != null)
							BarResize(this, GetParamI(m.LParam), GetParam(m.LParam, 1));
						break;
					case 121:
						if (CreateBar != null)
							CreateBar(this, GetParamI(m.LParam), (System.DateTime)GetParam(m.LParam, 1),  (System.DateTime)GetParam(m.LParam, 2));
						break;

					case 122:
						if (AddLink != null)
							AddLink(this, GetParam(m.LParam, 0).ToString());
						break;
					case 123:
						if (ChartSelectionChanged != null)
							ChartSelectionChanged(this);
						break;
					case 124:
						if (DateTimeChanged != null)
							DateTimeChanged(this, (System.DateTime)GetParam(m.LParam, 0));
						break;
					case 125:
						if (BarParentChange != null)
						{
							bool _Cancel = (GetParamI(m.LParam, 3) != 0);
							BarParentChange(this, GetParamI(m.LParam, 0), GetParam(m.LParam, 1), GetParamI(m.LParam, 2), ref _Cancel);
							SetParam(m.LParam, 3, _Cancel);
						}
						break;
					case 126:
						if (OverviewZoom != null)
							OverviewZoom(this);
						break;
					case 127:
						if (HistogramBoundsChanged != null)
						{
							int l = GetParamI(m.LParam, 0);
							int t = GetParamI(m.LParam, 1);
							int w = GetParamI(m.LParam, 2);
							int h = GetParamI(m.LParam, 3);

							// The native control sends left, top, width and height, while FromLTRB
							// wants right and bottom. Example: l=10, t=20, w=100, h=50 gives right
							// 110 and bottom 70.
							HistogramBoundsChanged(this, Rectangle.FromLTRB(l, t, l + w, t + h));
						}
						break;
					case 128:
						if (AllowLink != null)
						{
							int StartItem = GetParamI(m.LParam, 0);
							int EndItem = GetParamI(m.LParam, 2);
							string LinkKey = GetParam(m.LParam, 4).ToString();
							bool Cancel = (GetParamI(m.LParam, 5) != 0);
							
							// Slots 1 and 3 are bar keys passed through as objects. Slots 4
							// (LinkKey) and 5 (Cancel) are read first and written back, so the
							// handler can rename the link or refuse it.
							AllowLink(this, StartItem, GetParam(m.LParam,1), EndItem, GetParam(m.LParam,3), ref LinkKey, ref Cancel);
							SetParam(m.LParam, 4, LinkKey);
							SetParam(m.LParam, 5, Cancel);
						}
						break;
					#endregion

					#region Chart DrawEvents

					case 54:
						if (BeforeDrawPart != null)
						{
							// The Graphics object wraps the native HDC only for the duration of
							// the handler and is disposed right after. A handler must not keep G.
							Graphics _hDC = Graphics.FromHdc(new IntPtr(GetParamI(m.LParam, 1)));
							bool _Cancel = (GetParamI(m.LParam, 6) != 0);
							// The native control passes left, top, width and height in slots 2..5,
							// and the Rectangle constructor takes the same order. Any change the
							// handler makes is written back into the same slots, with Cancel in
							// slot 6.
							Rectangle r = new Rectangle(GetParamI(m.LParam, 2), GetParamI(m.LParam, 3), GetParamI(m.LParam, 4), GetParamI(m.LParam, 5));
							BeforeDrawPart(this, (selrebex.EXG2ANTTLib.DrawPartEnum)GetParamI(m.LParam, 0), _hDC, ref r, ref _Cancel);

							SetParam(m.LParam, 2, r.Left);
							SetParam(m.LParam, 3, r.Top);
							SetParam(m.LParam, 4, r.Width);
							SetParam(m.LParam, 5, r.Height);
							SetParam(m.LParam, 6, _Cancel);

                            _hDC.Dispose();
						}
						break;
					case 55:
						if (AfterDrawPart != null)
						{
							Graphics _hDC = Graphics.FromHdc(new IntPtr(GetParamI(m.LParam, 1)));
							Rectangle r = new Rectangle(GetParamI(m.LParam, 2), GetParamI(m.LParam, 3), GetParamI(m.LParam, 4), GetParamI(m.LParam, 5));

							AfterDrawPart(this, (selrebex.EXG2ANTTLib.DrawPartEnum)GetParamI(m.LParam, 0), _hDC, r);

							_hDC.Dispose();
						}
						break;

					#endregion
				}
			}
			else
			{
				// WM_DESTROY releases the native control, and m_nHandle takes whatever CallC(2)
				// returns. Every other message, including WM_SETFOCUS, still reaches base.WndProc
				// below.
				if (m.Msg == 0x0002)
					m_nHandle = CallC(2, m_nHandle, 0); // WM_DESTROY = 0x0002,
				else if (m.Msg == 0x0007)
					CallC(3, m_nHandle, 0); // WM_SETFOCUS = 0x0007

				base.WndProc(ref m);
			}
		}

#endregion

#region Disposed
		/// <summary>
		/// Releases the unmanaged resources used by the System.Windows.Forms.Control and its child controls and optionally releases the managed resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only designer components are disposed here. The native control is released when the
			// window receives WM_DESTROY.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
#endregion

#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// exg2antt
			// 
			this.Name = "exg2antt";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Specifies the control's runtime key.
		/// </summary>
		[Description("Specifies the control's runtime key.")]
		public static object RuntimeKey
		{
			set
			{
				// The key is written through WRSVar, which takes no control handle, so it applies
				// to the library as a whole rather than to one instance.
				WRSVar(0, value);
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The native control is notified after the managed resize so it can lay itself out to
			// the new size.
			CallC(1, m_nHandle, 0);
		}

		/// <summary>
		/// Tab is kept by the control only when UseTabKey is true and there is not exactly one
		/// column. Otherwise Tab is left to form navigation. Every other key is treated as an input
		/// key, so arrows and Enter reach the native control.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
		{
			switch(keyData)
			{
				case System.Windows.Forms.Keys.Tab:
					return ((UseTabKey)&&(!(Columns.Count==1)));
			}
			return true;
		}

		protected override bool IsInputChar(char charCode)
		{
			// Every character is delivered to the control instead of being used for dialog
			// processing.
			return true;
		}

		/// <summary>
		/// Returns or sets a value indicating whether the control will automatically size its visible columns to fit on the control's client width.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Returns or sets a value indicating whether the control will automatically size its visible columns to fit on the control's client width."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ColumnAutoResize
		{
			// Any non-zero native value reads as true, and writes send 1 or 0. The other bool
			// properties follow the same mapping.
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_COLUMNAUTORESIZE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_COLUMNAUTORESIZE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the searching column is marked or unmarked
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value that indicates whether the searching column is marked or unmarked"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool MarkSearchColumn
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_MARKSEARCHCOLUMN) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_MARKSEARCHCOLUMN, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the grid lines are visible or hidden.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.GridLinesEnum.exNoLines), DescriptionAttribute("Retrieves or sets a value that indicates whether the grid lines are visible or hidden."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual GridLinesEnum DrawGridLines
		{
			get{ return (GridLinesEnum)WLGInt(m_nHandle, DISPIDs.DISPID_DRAWGRIDLINE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_DRAWGRIDLINE, (int)value); }
		}

		public override Color BackColor
		{
			// The native control stores OLE colors. ColorTranslator converts in both directions,
			// and the *32 properties expose the raw OLE value instead.
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLOR, ColorTranslator.ToOle(value)); }
		}

		public override Color ForeColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FORECOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FORECOLOR, ColorTranslator.ToOle(value)); }
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the control's background color for the locked area.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000005L), DescriptionAttribute("Retrieves or sets a value that indicates the control's background color for the locked area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorLock
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORLOCK)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORLOCK, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the control's foreground color for the locked area.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000008L), DescriptionAttribute("Retrieves or sets a value that indicates the control's foreground color for the locked area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color ForeColorLock
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FORECOLORLOCK)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FORECOLORLOCK, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the tree's header is visible or hidden.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value that indicates whether the tree's header is visible or hidden."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool HeaderVisible
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_HEADERVISIBLE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HEADERVISIBLE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves the control's window handle.
		/// </summary>
		[DescriptionAttribute("Retrieves the control's window handle."), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual uint hWnd
		{
			get{ return (uint)WLGInt(m_nHandle, DISPIDs.DISPID_HWND); }
		}
		/// <summary>
		/// Retrieves or sets a value indicating the number of locked columns. A locked column is not scrollable.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value indicating the number of locked columns. A locked column is not scrollable."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 CountLockedColumns
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_COUNTLOCKEDCOLUMNS); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_COUNTLOCKEDCOLUMNS, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the header's appearance.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.AppearanceEnum.Raised), DescriptionAttribute("Retrieves or sets a value that indicates the header's appearance."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual AppearanceEnum HeaderAppearance
		{
			get{ return (AppearanceEnum)WLGInt(m_nHandle, DISPIDs.DISPID_HEADERAPPEARANCE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HEADERAPPEARANCE, (int)value); }
		}
		/// <summary>
		/// Maintains performance when items are added to the control one at a time. This method prevents the control from painting until the EndUpdate method is called.
		/// </summary>
		[DescriptionAttribute("Maintains performance when items are added to the control one at a time. This method prevents the control from painting until the EndUpdate method is called.")]
		public virtual void BeginUpdate()
		{
			WLC(m_nHandle, DISPIDs.DISPID_BEGINUPDATE);
		}

		/// <summary>
		/// Resumes painting the control after painting is suspended by the BeginUpdate method.
		/// </summary>
		[DescriptionAttribute("Resumes painting the control after painting is suspended by the BeginUpdate method.")]
		public virtual void EndUpdate()
		{
			WLC(m_nHandle, DISPIDs.DISPID_ENDUPDATE);
		}

		/// <summary>
		/// Retrieves the control's columns collection.
		/// </summary>
		[DescriptionAttribute("Retrieves the control's columns collection."), Browsable(false)]
		public virtual Columns Columns
		{
			get{ return m_pColumns; }
		}

		/// <summary>
		/// Retrieves the control's items collection.
		/// </summary>
		[DescriptionAttribute("Retrieves the control's items collection."), Browsable(false)]
		public virtual Items Items
		{
			get{ return m_pItems; }
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the default item height.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value that indicates the default item height."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 DefaultItemHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_DEFAULTITEMHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_DEFAULTITEMHEIGHT, value); }
		}
		/// <summary>
		/// Sets the control's image list at runtime.
		/// </summary>
		[DescriptionAttribute("Sets the control's image list at runtime.")]
		public virtual void Images(object Handle)
		{
			if(Handle != null)
			{
				// The type check is an exact match, so a class derived from ImageList falls to the
				// string branch. An IntPtr is passed as a raw handle, and any other object is sent
				// as its ToString text. Null is ignored.
				if (Handle.GetType()==typeof(System.Windows.Forms.ImageList)) 
					WLSInt(m_nHandle, DISPIDs.DISPID_IMAGES, ((System.Windows.Forms.ImageList)Handle).Handle.ToInt32());
				else if (Handle.GetType()==typeof(System.IntPtr))
					WLSInt(m_nHandle, DISPIDs.DISPID_IMAGES, ((System.IntPtr)Handle).ToInt32());
				else WLSStr(m_nHandle, DISPIDs.DISPID_IMAGES,0,Handle.ToString());
			}
		}
		/// <summary>
		/// Enables full-row selection in the control.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.CellSelectEnum.exItemSel), DescriptionAttribute("Enables full-row selection in the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual CellSelectEnum FullRowSelect
		{
			get{ return (CellSelectEnum)WLGInt(m_nHandle, DISPIDs.DISPID_FULLROWSELECT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FULLROWSELECT, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets a value indicating the column's index that is used for incremental search feature.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value indicating the column's index that is used for incremental search feature."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SearchColumnIndex
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SEARCHCOLUMNINDEX); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SEARCHCOLUMNINDEX, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the control supports single or multiple selection.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value that indicates whether the control supports single or multiple selection."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SingleSel
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SINGLESEL) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SINGLESEL, (value ? 1 : 0)); }
		}

		/// <summary>
		/// Refreshes the control's content.
		/// </summary>
		[DescriptionAttribute("Refreshes the control's content.")]
		public override void Refresh()
		{
			base.Refresh();
			// The managed repaint runs first, then the native control's own refresh.
			WLC(m_nHandle, DISPIDs.DISPID_REFRESH2);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the control will automatically scroll the visible columns by pixel or by column width
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value indicating whether the control will automatically scroll the visible columns by pixel or by column width"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ContinueColumnScroll
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_CONTINUECOLUMNSCROLL) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_CONTINUECOLUMNSCROLL, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the column's index where the user can select an item by clicking.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value that indicates the column's index where the user can select an item by clicking."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SelectColumnIndex
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMNINDEX); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMNINDEX, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether an item is selected using right mouse button.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Retrieves or sets a value that indicates whether an item is selected using right mouse button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool RClickSelect
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_RCLICKSELECT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_RCLICKSELECT, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the control sorts automatically the data when the user click on column's caption.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.SortOnClickEnum.exDefaultSort), DescriptionAttribute("Retrieves or sets a value that indicates whether the control sorts automatically the data when the user click on column's caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual SortOnClickEnum SortOnClick
		{
			get{ return (SortOnClickEnum)WLGInt(m_nHandle, DISPIDs.DISPID_SORTONCLICK); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SORTONCLICK, (int)value); }
		}
		/// <summary>
		/// Adds a button to the left side of each parent item.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.ExpandButtonEnum.exPlus), DescriptionAttribute("Adds a button to the left side of each parent item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ExpandButtonEnum HasButtons
		{
			get{ return (ExpandButtonEnum)WLGInt(m_nHandle, DISPIDs.DISPID_HASBUTTONS); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HASBUTTONS, (int)value); }
		}
		/// <summary>
		/// Enhances the graphic representation of a tree control's hierarchy by drawing lines that link child items to their corresponding parent item.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.HierarchyLineEnum.exDotLine), DescriptionAttribute("Enhances the graphic representation of a tree control's hierarchy by drawing lines that link child items to their corresponding parent item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual HierarchyLineEnum HasLines
		{
			get{ return (HierarchyLineEnum)WLGInt(m_nHandle, DISPIDs.DISPID_HASLINES); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HASLINES, (int)value); }
		}
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.LinesAtRootEnum.exNoLinesAtRoot), Description(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual LinesAtRootEnum LinesAtRoot
		{
			get{ return (LinesAtRootEnum)WLGInt(m_nHandle, DISPIDs.DISPID_LINESATROOT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_LINESATROOT, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets the amount, in pixels, that child items are indented relative to their parent items.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(22), DescriptionAttribute("Retrieves or sets the amount, in pixels, that child items are indented relative to their parent items."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 Indent
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_INDENT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_INDENT, value); }
		}
		/// <summary>
		/// Retrieves or sets a value indicating the column's index where the hierarchy will be displayed.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value indicating the column's index where the hierarchy will be displayed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 TreeColumnIndex
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_TREECOLUMNINDEX); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_TREECOLUMNINDEX, value); }
		}

		#region Methods
		/// <summary>
		/// Retrieves or sets a value that indicates whether the control scrolls the lines to the end, item by item.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Retrieves or sets a value that indicates whether the control scrolls the lines to the end, item by item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ScrollBySingleLine
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLBYSINGLELINE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLBYSINGLELINE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves the item from the cursor, including the column, and the hit test code.
		/// </summary>
		[DescriptionAttribute("Retrieves the item from the cursor, including the column, and the hit test code.")]
		public virtual Int32 get_ItemFromPoint(Int32 X, Int32 Y, ref Int32 ColIndex, ref HitTestInfoEnum HitTestInfo)
		{
			// The native call fills a plain int, which is then converted to HitTestInfoEnum for
			// the caller.
			int _HitTestInfo = 0;
			int Result = WLIFP(m_nHandle, X, Y, ref ColIndex, ref _HitTestInfo);
			HitTestInfo = (HitTestInfoEnum)_HitTestInfo;
			return Result;
		}
		/// <summary>
		/// Retrieves the item from the cursor
		/// </summary>
		[DescriptionAttribute("Retrieves the item from the cursor")]
		public virtual Int32 get_ItemFromPoint(Int32 X, Int32 Y)
		{
			// This overload discards the column and hit-test code and returns only the item.
			int ColIndex = 0, _HitTestInfo = 0;
			return WLIFP(m_nHandle, X, Y, ref ColIndex, ref _HitTestInfo);
		}
		#endregion
		/// <summary>
		/// Retrieves or sets the control's font.
		/// </summary>
		[DescriptionAttribute("Retrieves or sets the control's font."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Font Font
		{
			// Fonts cross the boundary as HFONT handles. The getter builds a new Font from the
			// handle the native control returns.
			get{ return System.Drawing.Font.FromHfont(new IntPtr( WLGInt(m_nHandle, DISPIDs.DISPID_FONT)) ); }
			set { IntPtr hFont = value.ToHfont(); WLSInt(m_nHandle, DISPIDs.DISPID_FONT, hFont.ToInt32()); FreeHfont(hFont); }
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the control draws a thin rectangle around the focused item
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value indicating whether the control draws a thin rectangle around the focused item"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ShowFocusRect
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SHOWFOCUSRECT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SHOWFOCUSRECT, (value ? 1 : 0)); }
		}
		#region Methods
		/// <summary>
		/// Retrieves a value that indicates the image used by cells of checkbox type.
		/// </summary>
		[DescriptionAttribute("Retrieves a value that indicates the image used by cells of checkbox type.")]
		public virtual Int32 get_CheckImage(CheckStateEnum State)
		{
			// The state enum is passed as an integer index into the native check image table.
			return WLGInt2(m_nHandle, DISPIDs.DISPID_CHECKIMAGE, (int)State );
		}
		/// <summary>
		/// Sets a value that indicates the image used by cells of checkbox type.
		/// </summary>
		[DescriptionAttribute("Sets a value that indicates the image used by cells of checkbox type.")]
		public virtual void set_CheckImage(CheckStateEnum State, Int32 pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_CHECKIMAGE, (int)State, pVal );
		}
		/// <summary>
		/// Retrieves a value that indicates the image used by cells of radio type
		/// </summary>
		[DescriptionAttribute("Retrieves a value that indicates the image used by cells of radio type")]
		public virtual Int32 get_RadioImage(bool Checked)
		{
			// Checked is sent as 1 and unchecked as 0.
			return WLGInt2(m_nHandle, DISPIDs.DISPID_RADIOIMAGE, (Checked ? 1 : 0) );
		}
		/// <summary>
		/// Sets a value that indicates the image used by cells of radio type.
		/// </summary>
		[DescriptionAttribute("Sets a value that indicates the image used by cells of radio type.")]
		public virtual void set_RadioImage(bool Checked, Int32 pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_RADIOIMAGE, (Checked ? 1 : 0), pVal );
		}
		#endregion
		/// <summary>
		/// Retrieves or sets a value that indicates the selection foreground color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000EL), DescriptionAttribute("Retrieves or sets a value that indicates the selection foreground color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color SelForeColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_SELFORECOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELFORECOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the selection background color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000DL), DescriptionAttribute("Retrieves or sets a value that indicates the selection background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color SelBackColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_SELBACKCOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELBACKCOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the selection background color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000DL), DescriptionAttribute("Retrieves or sets a value that indicates the selection background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SelBackColor32
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SELBACKCOLOR); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELBACKCOLOR, value); }
		}
		/// <summary>
		/// Retrieves or sets the control's appearance.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.AppearanceEnum.None2), DescriptionAttribute("Retrieves or sets the control's appearance."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual AppearanceEnum Appearance
		{
			get{ return (AppearanceEnum)WLGInt(m_nHandle, DISPIDs.DISPID_APPEARANCE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_APPEARANCE, (int)value); }
		}
		/// <summary>
		/// Specifies whether the user selects cells only in SelectColumnIndex column, while FullRowSelect property is False.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), Description("Specifies whether the user selects cells only in SelectColumnIndex column, while FullRowSelect property is False."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SelectColumn
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMN) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMN, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies whether the TAB key is used to change the searching column.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Specifies whether the TAB key is used to change the searching column."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool UseTabKey
		{
			// This flag lives only in the managed wrapper and is consulted by IsInputKey. The
			// native control is never told about it.
			get{ return m_bUseTabKey; }
			set { this.m_bUseTabKey = value; }
		}
		public override Image BackgroundImage
		{
			get{ return base.BackgroundImage; }
			set
			{
				base.BackgroundImage = value;
				int nHandle = 0;
				// Only an object whose exact type is Bitmap is passed as a bitmap handle. Null or
				// any other Image type sends 0. The managed base property keeps the image either
				// way.
				if ((value!=null) && (value.GetType() == typeof(System.Drawing.Bitmap))) 
				{
					System.Drawing.Bitmap _hBmp = (System.Drawing.Bitmap)(value);
					if (_hBmp!=null) 
						nHandle = _hBmp.GetHbitmap().ToInt32();
				}
				WLSInt(m_nHandle, DISPIDs.DISPID_PICTURE, nHandle );
			}
			
		}

		/// <summary>
		/// Specifies how the background image is arranged on the control
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.PictureDisplayEnum.Tile), Description("Specifies how the background image is arranged on the control"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public selrebex.EXG2ANTTLib.PictureDisplayEnum BackgroundImageLayout
		{
			get{ return (PictureDisplayEnum)WLGInt(m_nHandle, DISPIDs.DISPID_PICTUREDISPLAY); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_PICTUREDISPLAY, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the selection is transparent or opaque.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.BackModeEnum.exOpaque), DescriptionAttribute("Retrieves or sets a value that indicates whether the selection is transparent or opaque."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual BackModeEnum SelBackMode
		{
			get{ return (BackModeEnum)WLGInt(m_nHandle, DISPIDs.DISPID_SELBACKMODE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELBACKMODE, (int)value); }
		}
		/// <summary>
		/// Specifies the hyperlink color
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.BackModeEnum.exOpaque), Description("Specifies the hyperlink color"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color HyperLinkColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_HYPERLINKCOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HYPERLINKCOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Specifies the header's background color
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), Description("Specifies the header's background color"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorHeader
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORHEADER)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORHEADER, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Specifies the header's background color
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), Description("Specifies the header's background color"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 BackColorHeader32
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORHEADER); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORHEADER, value); }
		}
		/// <summary>
		/// Specifies the header's foreground color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000008L), Description("Specifies the header's foreground color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color ForeColorHeader
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FORECOLORHEADER)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FORECOLORHEADER, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Clears the filter.
		/// </summary>
		[DescriptionAttribute("Clears the filter.")]
		public virtual void ClearFilter()
		{
			WLC(m_nHandle, DISPIDs.DISPID_CLEARFILTER);
		}
		/// <summary>
		/// Specifies the height of the control's filter bar. If the value is less than 0, the filter bar is automatically resized to fit its description.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-1), Description("Specifies the height of the control's filter bar. If the value is less than 0, the filter bar is automatically resized to fit its description."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 FilterBarHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_FILTERBARHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FILTERBARHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the foreground color of the control's filter bar.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000008L), Description("Specifies the foreground color of the control's filter bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color FilterBarForeColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FILTERBARFORECOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FILTERBARFORECOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Specifies the background color of the control's filter bar.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), Description("Specifies the background color of the control's filter bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color FilterBarBackColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FILTERBARBACKCOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FILTERBARBACKCOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Specifies the background color of the control's filter bar.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), Description("Specifies the background color of the control's filter bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 FilterBarBackColor32
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_FILTERBARBACKCOLOR); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FILTERBARBACKCOLOR, value); }
		}
		/// <summary>
		/// Retrieves or sets the font for control's filter bar.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Retrieves or sets the font for control's filter bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Font FilterBarFont
		{
			get{ return System.Drawing.Font.FromHfont(new IntPtr(WLGInt(m_nHandle, DISPIDs.DISPID_FILTERBARFONT)) ); }
			set { IntPtr hFont = value.ToHfont(); WLSInt(m_nHandle, DISPIDs.DISPID_FILTERBARFONT, hFont.ToInt32()); FreeHfont(hFont); }
		}
		/// <summary>
		/// Applies the filter.
		/// </summary>
		[DescriptionAttribute("Applies the filter.")]
		public virtual void ApplyFilter()
		{
			WLC(m_nHandle, DISPIDs.DISPID_APPLYFILTER);
		}
		/// <summary>
		/// Specifies the height of the drop down filter window proportionally with the height of the control's list
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0.5), Description("Specifies the height of the drop down filter window proportionally with the height of the control's list"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual double FilterBarDropDownHeight
		{
			get{ return WLGDbl(m_nHandle, DISPIDs.DISPID_FILTERBARDROPDOWNHEIGHT); }
			set { WLSDbl(m_nHandle, DISPIDs.DISPID_FILTERBARDROPDOWNHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the background color used to display alternate items in the control.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0), Description("Specifies the background color used to display alternate items in the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorAlternate
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORALTERNATE)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORALTERNATE, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Gets the descriptions for control objects.
		/// </summary>
		[DescriptionAttribute("Gets the descriptions for control objects.")]
		public virtual string get_Description(DescriptionTypeEnum type)
		{
			return this.WLGStr(m_nHandle, DISPIDs.DISPID_DESCRIPTIONSUPPORT, (int)type);
		}
		/// <summary>
		/// Changes descriptions for objects in the control.
		/// </summary>
		[DescriptionAttribute("Changes descriptions for objects in the control.")]
		public virtual void set_Description(DescriptionTypeEnum type, string pVal)
		{
			WLSStr(m_nHandle, DISPIDs.DISPID_DESCRIPTIONSUPPORT, (int)type, pVal);
		}
		/// <summary>
		/// Enables or disables the incremental search feature
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), Description("Enables or disables the incremental search feature"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool AutoSearch
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_AUTOSEARCH) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_AUTOSEARCH, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value indicating the control's header height
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(18), Description("Retrieves or sets a value indicating the control's header height"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 HeaderHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_HEADERHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HEADERHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the set of lower characters.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue("abcdefghijklmnopqrstuvwxyzüéâäàåçêëèïîìôöòûùáíóúñ"), Description("Specifies the set of lower characters."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string ASCIILower
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_ASCIILOWER, 0); }
			set{ WLSStr(m_nHandle, DISPIDs.DISPID_ASCIILOWER, 0, value);}
		}
		/// <summary>
		/// Specifies the set of upper characters.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue("ABCDEFGHIJKLMNOPQRSTUVWXYZÜÉÂÄÀÅÇÊËÈÏÎÌÔÖÒÛÙÁÍÓÚÑ"), Description("Specifies the set of upper characters."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string ASCIIUpper
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_ASCIIUPPER, 0); }
			set{ WLSStr(m_nHandle, DISPIDs.DISPID_ASCIIUPPER, 0, value);}
		}
		/// <summary>
		/// Specifies the control's version
		/// </summary>
		[CategoryAttribute("Misc"), Description("Specifies the control's version"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string Version
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_VERSION, 0); }
		}

		/// <summary>
		/// Specifies whether the item is expanded or collapsed if the user dbl clicks the item.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), Description("Specifies whether the item is expanded or collapsed if the user dbl clicks the item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ExpandOnDblClick
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_EXPANDONDBLCLICK) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_EXPANDONDBLCLICK, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves the column from point
		/// </summary>
		[DescriptionAttribute("Retrieves the column from point")]
		public virtual Int32 get_ColumnFromPoint(Int32 X, Int32 Y)
		{
			return WLCFP(m_nHandle, X, Y);
		}
		/// <summary>
		/// Specifies the filter bar's caption.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(""), Description("Specifies the filter bar's caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string FilterBarCaption
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_FILTERBARCAPTION, 0); }
			set{ WLSStr(m_nHandle, DISPIDs.DISPID_FILTERBARCAPTION, 0, value);}
		}
		/// <summary>
		/// Specifies the time in ms that passes before the ToolTip appears.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(500), Description("Specifies the time in ms that passes before the ToolTip appears."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ToolTipDelay
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_TOOLTIPDELAY); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_TOOLTIPDELAY, value); }
		}
		/// <summary>
		/// Specifies the period in ms of time the ToolTip remains visible if the mouse pointer is stationary within a control.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(5000), Description("Specifies the period in ms of time the ToolTip remains visible if the mouse pointer is stationary within a control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ToolTipPopDelay
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_TOOLTIPPOPDELAY); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_TOOLTIPPOPDELAY, value); }
		}
		/// <summary>
		/// Specifies a value that indicates the width of the tooltip window, in pixels.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(196), Description("Specifies a value that indicates the width of the tooltip window, in pixels."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ToolTipWidth
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_TOOLTIPWIDTH); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_TOOLTIPWIDTH, value); }
		}
		/// <summary>
		/// Returns or sets a value that determines whether the control has horizontal and/or vertical scroll bars.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.ScrollBarsEnum.exBoth), Description("Returns or sets a value that determines whether the control has horizontal and/or vertical scroll bars."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ScrollBarsEnum ScrollBars
		{
			get{ return (ScrollBarsEnum)WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLBARS2); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLBARS2, (int)value); }
		}
		/// <summary>
		/// Specifies the grid line color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000010L), Description("Specifies the grid line color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color GridLineColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_GRIDLINECOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_GRIDLINECOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Scrolls the control's content to ensure that the column fits the client area.
		/// </summary>
		[DescriptionAttribute("Scrolls the control's content to ensure that the column fits the client area.")]
		public virtual void EnsureVisibleColumn(object Column)
		{
			if(Column != null)
			{
				// Only a boxed int is treated as a column index. Anything else is sent as its
				// text, and null is ignored.
				if (Column.GetType()==typeof(int)) WLSInt(m_nHandle, DISPIDs.DISPID_ENSUREVISIBLECOLUMN, (int)Column);
				else WLSStr(m_nHandle, DISPIDs.DISPID_ENSUREVISIBLECOLUMN,0,Column.ToString());
			}
		}
		/// <summary>
		/// Returns a value that determines whether selected item appears highlighted when a control loses the focus.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), Description("Returns a value that determines whether selected item appears highlighted when a control loses the focus."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool HideSelection
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_HIDESELECTION) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HIDESELECTION, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Scrolls the control's content
		/// </summary>
		[DescriptionAttribute("Scrolls the control's content")]
		public void Scroll(ScrollEnum Type)
		{
			// With no target given, 0 is passed as the scroll argument.
			WLSInt2(m_nHandle, DISPIDs.DISPID_SCROLL, (int)Type, 0);
		}
		/// <summary>
		/// Scrolls the control's content
		/// </summary>
		[DescriptionAttribute("Scrolls the control's content")]
		public void Scroll(ScrollEnum Type, object ScrollTo)
		{
			// ScrollTo is unboxed to int, so it must be a boxed int. Any other type throws
			// InvalidCastException.
			WLSInt2(m_nHandle, DISPIDs.DISPID_SCROLL, (int)Type, (int)ScrollTo);
		}
		/// <summary>
		/// Expands items automatically while user types characters to search for a specific item.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), Description("Expands items automatically while user types characters to search for a specific item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ExpandOnSearch
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_EXPANDONSEARCH) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_EXPANDONSEARCH, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies the index of icons for +/- signs when the HasButtons property is exCustom.
		/// </summary>
		[DescriptionAttribute("Specifies the index of icons for +/- signs when the HasButtons property is exCustom.")]
		public virtual Int32 get_HasButtonsCustom(bool Expanded)
		{
			return WLGInt2(m_nHandle, DISPIDs.DISPID_HASBUTTONSCUSTOM, (Expanded ? 1 : 0) );
		}
		/// <summary>
		/// Specifies the index of icons for +/- signs when the HasButtons property is exCustom
		/// </summary>
		[DescriptionAttribute("Specifies the index of icons for +/- signs when the HasButtons property is exCustom")]
		public virtual void set_HasButtonsCustom(bool Expanded, Int32 pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_HASBUTTONSCUSTOM, (Expanded ? 1 : 0), pVal);
		}
		/// <summary>
		/// Specifies a value that indicates whether the control expands or collapses a node when user presses arrow keys.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), Description("Specifies a value that indicates whether the control expands or collapses a node when user presses arrow keys."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ExpandOnKeys
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_EXPANDONKEYS) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_EXPANDONKEYS, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies the vertical/horizontal scroll position
		/// </summary>
		[DescriptionAttribute("Specifies the vertical/horizontal scroll position")]
		public virtual Int32 get_ScrollPos(bool Vertical)
		{
			// Passing true selects the vertical scroll bar and false the horizontal one.
			return WLGInt2(m_nHandle, DISPIDs.DISPID_SCROLLPOS, (Vertical ? 1 : 0) );
		}
		/// <summary>
		/// Specifies the vertical/horizontal scroll position
		/// </summary>
		[DescriptionAttribute("Specifies the vertical/horizontal scroll position")]
		public virtual void set_ScrollPos(bool Vertical, Int32 pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_SCROLLPOS, (Vertical ? 1 : 0), pVal);
		}
		/// <summary>
		/// Specifies the multiple levels header's background color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), Description("Specifies the multiple levels header's background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorLevelHeader
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORLEVELHEADER)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORLEVELHEADER, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the way how the graphic is displayed on the control's header background.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Retrieves or sets a value that indicates the way how the graphic is displayed on the control's header background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual System.Drawing.Image PictureLevelHeader
		{
			get{ return m_spPictureLevelHeader;}
			set
			{ 
				// The getter returns this cached managed image, not a value read back from the
				// native control.
				m_spPictureLevelHeader = value; 
				int nHandle = 0;
				// As with BackgroundImage, only an exact Bitmap is sent, and any other value sends
				// 0.
				if ((value!=null) && (value.GetType() == typeof(System.Drawing.Bitmap))) 
				{
					System.Drawing.Bitmap _hBmp = (System.Drawing.Bitmap)(value);
					if (_hBmp!=null) 
						nHandle = _hBmp.GetHbitmap().ToInt32();
				}
				
				
				WLSInt(m_nHandle, DISPIDs.DISPID_PICTURELEVELHEADER, nHandle );
			}
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the way how the graphic is displayed on the control's header background.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.PictureDisplayEnum.Tile), Description("Retrieves or sets a value that indicates the way how the graphic is displayed on the control's header background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual PictureDisplayEnum PictureDisplayLevelHeader
		{
			get{ return (PictureDisplayEnum)WLGInt(m_nHandle, DISPIDs.DISPID_PICTUREDISPLAYLEVELHEADER); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_PICTUREDISPLAYLEVELHEADER, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the locked items are visible or hidden.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Retrieves or sets a value that indicates whether the locked items are visible or hidden."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ShowLockedItems
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SHOWLOCKEDITEMS) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SHOWLOCKEDITEMS, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the index of the inner cell that's selected.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Retrieves or sets a value that indicates the index of the inner cell that's selected."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SelectColumnInner
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMNINNER); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELECTCOLUMNINNER, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether control's sort bar is visible or hidden.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Retrieves or sets a value that indicates whether control's sort bar is visible or hidden."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SortBarVisible
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SORTBARVISIBLE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SORTBARVISIBLE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies the caption being displayed on the control's sort bar when the sort bar contains no columns.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue("Drag a <b>column</b> header here to sort by that column."), DescriptionAttribute("Specifies the caption being displayed on the control's sort bar when the sort bar contains no columns."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string SortBarCaption
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_SORTBARCAPTION, 0); }
			set{ WLSStr(m_nHandle, DISPIDs.DISPID_SORTBARCAPTION, 0, value);}
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the sort bar's background color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000010L), DescriptionAttribute("Retrieves or sets a value that indicates the sort bar's background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorSortBar
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBAR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBAR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the sort bar's background color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000010L), DescriptionAttribute("Retrieves or sets a value that indicates the sort bar's background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 BackColorSortBar32
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBAR); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBAR, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the sort bar's foreground color.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x80000010L), DescriptionAttribute("Retrieves or sets a value that indicates the sort bar's foreground color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color ForeColorSortBar
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_FORECOLORSORTBAR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FORECOLORSORTBAR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Returns or sets a value that indicates the caption's background color in the control's sort bar.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), DescriptionAttribute("Returns or sets a value that indicates the caption's background color in the control's sort bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color BackColorSortBarCaption
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBARCAPTION)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBARCAPTION, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Returns or sets a value that indicates the caption's background color in the control's sort bar.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0x8000000FL), DescriptionAttribute("Returns or sets a value that indicates the caption's background color in the control's sort bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 BackColorSortBarCaption32
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBARCAPTION); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_BACKCOLORSORTBARCAPTION, value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the height of the control's sort bar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(18), DescriptionAttribute("Retrieves or sets a value that indicates the height of the control's sort bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SortBarHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SORTBARHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SORTBARHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the maximum width a column can be in the control's sort bar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-(96)), Description("Specifies the maximum width a column can be in the control's sort bar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 SortBarColumnWidth
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SORTBARCOLUMNWIDTH); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SORTBARCOLUMNWIDTH, value); }
		}
		/// <summary>
		/// Returns or sets a value that indicates whether the control supports sorting by single or multiple columns.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Returns or sets a value that indicates whether the control supports sorting by single or multiple columns."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SingleSort
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SINGLESORT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SINGLESORT, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Gets the chart object.
		/// </summary>
		[DescriptionAttribute("Gets the chart object.")]
		public virtual Chart Chart
		{
			get{ return m_pChart; }
		}
		/// <summary>
		/// Retrieves the control's appearance.
		/// </summary>
		[DescriptionAttribute("Retrieves the control's appearance."), Browsable(false)]
		public virtual Appearance VisualAppearance
		{
			get{ return m_pAppearance; }
		}
		/// <summary>
		/// Returns or sets a value that indicates the background color for parts in the control.
		/// </summary>
		[DescriptionAttribute("Returns or sets a value that indicates the background color for parts in the control.")]
		public virtual Color get_Background(BackgroundPartEnum Part)
		{
			return ColorTranslator.FromOle(WLGInt2(m_nHandle, DISPIDs.DISPID_BACKGROUND, (int)Part));
		}
		/// <summary>
		/// Returns or sets a value that indicates the background color for parts in the control.
		/// </summary>
		[DescriptionAttribute("Returns or sets a value that indicates the background color for parts in the control.")]
		public virtual Int32 get_Background32(BackgroundPartEnum Part)
		{
			return WLGInt2(m_nHandle, DISPIDs.DISPID_BACKGROUND, (int)Part);
		}
		/// <summary>
		/// Returns or sets a value that indicates the background color for parts in the control.
		/// </summary>
		[DescriptionAttribute("Returns or sets a value that indicates the background color for parts in the control.")]
		public virtual void set_Background(BackgroundPartEnum Part, Color pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_BACKGROUND, (int)Part, ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Returns or sets a value that indicates the background color for parts in the control.
		/// </summary>
		[DescriptionAttribute("Returns or sets a value that indicates the background color for parts in the control.")]
		public virtual void set_Background32(BackgroundPartEnum Part, Int32 pVal)
		{
			WLSInt2(m_nHandle, DISPIDs.DISPID_BACKGROUND, (int)Part, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether a user can resize items at run-time.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.ItemsAllowSizingEnum.exNoSizing), DescriptionAttribute("Retrieves or sets a value that indicates whether a user can resize items at run-time."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ItemsAllowSizingEnum ItemsAllowSizing
		{
			get{ return (ItemsAllowSizingEnum)WLGInt(m_nHandle, DISPIDs.DISPID_ITEMSALLOWSIZING); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_ITEMSALLOWSIZING, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the control is read only
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.ReadOnlyEnum.exReadWrite), DescriptionAttribute("Retrieves or sets a value that indicates whether the control is read only"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual ReadOnlyEnum ReadOnly
		{
			get{ return (ReadOnlyEnum)WLGInt(m_nHandle, DISPIDs.DISPID_READONLY); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_READONLY, (int)value); }
		}

		/// <summary>
		/// Specifies the index of focused column.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), DescriptionAttribute("Specifies the index of focused column."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 FocusColumnIndex
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_FOCUSCOLUMNINDEX); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FOCUSCOLUMNINDEX, value); }
		}
		/// <summary>
		/// Edits the focused cell.
		/// </summary>
		[DescriptionAttribute("Edits the focused cell.")]
		public virtual void Edit()
		{
			WLC(m_nHandle, DISPIDs.DISPID_EDIT);
		}
		/// <summary>
		/// Edits a cell.
		/// </summary>
		[DescriptionAttribute("Edits a cell.")]
		public virtual void Edit(object options)
		{
			// options must be a boxed int, because the unboxing cast throws for any other type.
			WLSInt(m_nHandle, DISPIDs.DISPID_EDIT, (int)options);
		}
		/// <summary>
		/// Specifies whether the cell may be edited when it has the focus.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), Description("Specifies whether the cell may be edited when it has the focus."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool AutoEdit
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_AUTOEDIT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_AUTOEDIT, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies the window's handle of the built-in editor while the control is running in edit mode.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(0), Browsable(false), DescriptionAttribute("Specifies the window's handle of the built-in editor while the control is running in edit mode."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 Editing
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_EDITING); }
		}
		/// <summary>
		/// Returns or sets a value that determines whether the ValidateValue event occurs before the user changes the cell's value.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), Description("Returns or sets a value that determines whether the ValidateValue event occurs before the user changes the cell's value."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool CauseValidateValue
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_CAUSEVALIDATEVALUE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_CAUSEVALIDATEVALUE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Closes the current editor
		/// </summary>
		[DescriptionAttribute("Closes the current editor")]
		public virtual void EditClose()
		{
			WLC(m_nHandle, DISPIDs.DISPID_CLOSEEDIT);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the control marks the cells that have tool tips.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Retrieves or sets a value that indicates whether the control marks the cells that have tool tips."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool MarkTooltipCells
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_MARKTOOLTIPCELLS) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_MARKTOOLTIPCELLS, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the color used to mark the cells that have tool tips.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(16737585), DescriptionAttribute("Retrieves or sets a value that indicates the color used to mark the cells that have tool tips."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Color TooltipCellsColor
		{
			get{ return ColorTranslator.FromOle(WLGInt(m_nHandle, DISPIDs.DISPID_TOOLTIPCELLSCOLOR)); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_TOOLTIPCELLSCOLOR, ColorTranslator.ToOle(value)); }
		}
		/// <summary>
		/// Specifies a value that indicates the index of icon being displayed in the cells that have tooltips.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(0), DescriptionAttribute("Specifies a value that indicates the index of icon being displayed in the cells that have tooltips."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 MarkTooltipCellsImage
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_MARKTOOLTIPCELLSIMAGE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_MARKTOOLTIPCELLSIMAGE, value); }
		}
		/// <summary>
		/// Specifies a default option for an editor.
		/// </summary>
		[DescriptionAttribute("Specifies a default option for an editor.")]
		public virtual object get_DefaultEditorOption(EditorOptionEnum Name)
		{
			object var = null;
			// The result is null when the native control stores nothing for this option.
			WLGVar(m_nHandle, DISPIDs.DISPID_DEFAULTEDITOROPTION, (int)Name, ref var);
			return var;
		}	
		/// <summary>
		/// Specifies a default option for an editor.
		/// </summary>
		[DescriptionAttribute("Specifies a default option for an editor.")]
		public virtual void set_DefaultEditorOption(EditorOptionEnum Name, object pVal)
		{
			WLSVar(m_nHandle, DISPIDs.DISPID_DEFAULTEDITOROPTION, (int)Name, pVal);
		}
		/// <summary>
		/// Specifies whether the user selects multiple items by dragging.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Specifies whether the user selects multiple items by dragging."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool SelectByDrag
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_SELECTBYDRAG) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SELECTBYDRAG, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether a user can resize columns at run-time.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Retrieves or sets a value that indicates whether a user can resize columns at run-time."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ColumnsAllowSizing
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_COLUMNSALLOWSIZING) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_COLUMNSALLOWSIZING, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies the items being included after the user applies the filter.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.FilterIncludeEnum.exItemsWithoutChilds), DescriptionAttribute("Specifies the items being included after the user applies the filter."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual FilterIncludeEnum FilterInclude
		{
			get{ return (FilterIncludeEnum)WLGInt(m_nHandle, DISPIDs.DISPID_FILTERINCLUDE); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_FILTERINCLUDE, (int)value); }
		}
		/// <summary>
		/// Retrieves or sets the filter criteria.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(""), DescriptionAttribute("Retrieves or sets the filter criteria."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string FilterCriteria
		{
			get{ return this.WLGStr(m_nHandle, DISPIDs.DISPID_FILTERCRITERIA, 0); }
			set{ WLSStr(m_nHandle, DISPIDs.DISPID_FILTERCRITERIA, 0, value);}
		}
		/// <summary>
		/// Retrieves the conditional formatting collection.
		/// </summary>
		[DescriptionAttribute("Retrieves the conditional formatting collection."), Browsable(false)]
		public virtual ConditionalFormats ConditionalFormats
		{
			get{ return m_pConditionalFormats; }
		}
		/// <summary>
		/// Copies the control's content to the clipboard, in the EMF format.
		/// </summary>
		[DescriptionAttribute("Copies the control's content to the clipboard, in the EMF format.")]
		public virtual void Copy()
		{
			WLC(m_nHandle, DISPIDs.DISPID_COPY);
		}

		/// <summary>
		/// Adds or replaces a picture in HTML captions
		/// </summary>
		[DescriptionAttribute("Adds or replaces a picture in HTML captions")]
		public virtual object get_HTMLPicture(string Key)
		{
			object var = null;
			WLGVar2(m_nHandle, DISPIDs.DISPID_HTMLPICTURE, Key, ref var);
			return var;
		}	
		/// <summary>
		/// Adds or replaces a picture in HTML captions.
		/// </summary>
		[DescriptionAttribute("Adds or replaces a picture in HTML captions.")]
		public virtual void set_HTMLPicture(string Key, object pVal)
		{
			WLSVar2(m_nHandle, DISPIDs.DISPID_HTMLPICTURE, Key, IPDH.TRYImage(pVal));
		}

		/// <summary>
		/// Indicates whether the specified scroll part is visible or hidden
		/// </summary>
		[DescriptionAttribute("Indicates whether the specified scroll part is visible or hidden")]
		public virtual bool get_ScrollPartVisible(ScrollBarEnum ScrollBar, ScrollPartEnum Part)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTVISIBLE, (int)ScrollBar, (int)Part, ref var);
			// The native result is unboxed to bool, which requires a boolean to come back. The
			// thumb-size and alignment getters make the same assumption for int.
			return (bool)var;
		}	
		/// <summary>
		/// Indicates whether the specified scroll part is visible or hidden
		/// </summary>
		[DescriptionAttribute("Indicates whether the specified scroll part is visible or hidden")]
		public virtual void set_ScrollPartVisible(ScrollBarEnum ScrollBar, ScrollPartEnum Part, bool pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTVISIBLE, (int)ScrollBar, (int)Part, pVal);
		}

		/// <summary>
		/// Indicates whether the specified scroll part is enabled or disabled.
		/// </summary>
		[DescriptionAttribute("Indicates whether the specified scroll part is enabled or disabled.")]
		public virtual bool get_ScrollPartEnable(ScrollBarEnum ScrollBar, ScrollPartEnum Part)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTENABLE, (int)ScrollBar, (int)Part, ref var);
			return (bool)var;
		}	
		/// <summary>
		/// Indicates whether the specified scroll part is enabled or disabled.
		/// </summary>
		[DescriptionAttribute("Indicates whether the specified scroll part is enabled or disabled.")]
		public virtual void set_ScrollPartEnable(ScrollBarEnum ScrollBar, ScrollPartEnum Part, bool pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTENABLE, (int)ScrollBar, (int)Part, pVal);
		}

		/// <summary>
		/// Specifies the caption being displayed on the specified scroll part.
		/// </summary>
		[DescriptionAttribute("Specifies the caption being displayed on the specified scroll part.")]
		public virtual string get_ScrollPartCaption(ScrollBarEnum ScrollBar, ScrollPartEnum Part)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTCAPTION, (int)ScrollBar, (int)Part, ref var);
			// Unlike get_AnchorFromPoint, this calls ToString on the result without a null check.
			// get_ScrollToolTip and get_ScrollOrderParts do the same.
			return var.ToString();
		}	
		/// <summary>
		/// Specifies the caption being displayed on the specified scroll part.
		/// </summary>
		[DescriptionAttribute("Specifies the caption being displayed on the specified scroll part.")]
		public virtual void set_ScrollPartCaption(ScrollBarEnum ScrollBar, ScrollPartEnum Part, string pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTCAPTION, (int)ScrollBar, (int)Part, pVal);
		}

		/// <summary>
		/// Specifies the tooltip being shown when the user moves the scroll box
		/// </summary>
		[DescriptionAttribute("Specifies the tooltip being shown when the user moves the scroll box")]
		public virtual string get_ScrollToolTip(ScrollBarEnum ScrollBar)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLTOOLTIP, (int)ScrollBar, 0, ref var);
			return var.ToString();
		}	
		/// <summary>
		/// Specifies the tooltip being shown when the user moves the scroll box
		/// </summary>
		[DescriptionAttribute("Specifies the tooltip being shown when the user moves the scroll box")]
		public virtual void set_ScrollToolTip(ScrollBarEnum ScrollBar, string pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLTOOLTIP, (int)ScrollBar, 0, pVal);
		}

		/// <summary>
		/// Retrieves or sets the scrollbar's font.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DescriptionAttribute("Retrieves or sets the scrollbar's font.")]
		public virtual Font get_ScrollFont(ScrollBarEnum ScrollBar)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLFONT, (int)ScrollBar, 0, ref var);
			return System.Drawing.Font.FromHfont(new IntPtr((int)var));
		}	
		/// <summary>
		/// Retrieves or sets the scrollbar's font.
		/// </summary>
		[DescriptionAttribute("Retrieves or sets the scrollbar's font.")]
		public virtual void set_ScrollFont(ScrollBarEnum ScrollBar, Font pVal)
		{
			// The font crosses to the native side as an HFONT created from pVal, freed once sent.
			IntPtr hFont = pVal.ToHfont();
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLFONT, (int)ScrollBar, 0, hFont);
			FreeHfont(hFont);
		}
		/// <summary>
		/// Specifies the width of the button in the horizontal scrollbar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-1), DescriptionAttribute("Specifies the width of the button in the horizontal scrollbar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ScrollButtonWidth
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLBUTTONWIDTH); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLBUTTONWIDTH, value); }
		}
		/// <summary>
		/// Specifies the height of the button in the vertical scrollbar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-1), DescriptionAttribute("Specifies the height of the button in the vertical scrollbar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ScrollButtonHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLBUTTONHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLBUTTONHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the width of the vertical scrollbar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-1), DescriptionAttribute("Specifies the width of the vertical scrollbar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ScrollWidth
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLWIDTH); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLWIDTH, value); }
		}
		/// <summary>
		/// Specifies the height of the horizontal scrollbar.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(-1), DescriptionAttribute("Specifies the height of the horizontal scrollbar."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Int32 ScrollHeight
		{
			get{ return WLGInt(m_nHandle, DISPIDs.DISPID_SCROLLHEIGHT); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_SCROLLHEIGHT, value); }
		}
		/// <summary>
		/// Specifies the size of the thumb in the scrollbar.
		/// </summary>
		[DescriptionAttribute("Specifies the size of the thumb in the scrollbar.")]
		public virtual Int32 get_ScrollThumbSize(ScrollBarEnum ScrollBar)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLTHUMBSIZE, (int)ScrollBar, 0, ref var);
			return (int)var;
		}	
		/// <summary>
		/// Specifies the size of the thumb in the scrollbar.
		/// </summary>
		[DescriptionAttribute("Specifies the size of the thumb in the scrollbar.")]
		public virtual void set_ScrollThumbSize(ScrollBarEnum ScrollBar, Int32 pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLTHUMBSIZE, (int)ScrollBar, 0, pVal);
		}
		/// <summary>
		/// Loads an XML document from the specified location, using MSXML parser
		/// </summary>
		[DescriptionAttribute("Loads an XML document from the specified location, using MSXML parser"), Browsable(false)]
		public virtual bool LoadXML(object Source)
		{
			// Loading XML can replace columns, conditional formats and bars inside the native
			// control. The cached collections are refreshed so their contents match the new state.
			bool Result = (WLCVar(m_nHandle, DISPIDs.DISPID_LOADXML, Source) != 0);
			m_pColumns.refresh();
			m_pConditionalFormats.refresh();
			m_pChart.Bars.refresh();
			return Result;
		}
		/// <summary>
		/// Saves the control's content as XML document to the specified location, using the MSXML parser
		/// </summary>
		[DescriptionAttribute("Saves the control's content as XML document to the specified location, using the MSXML parser"), Browsable(false)]
		public virtual bool SaveXML(object Source)
		{
			// Any non-zero native result counts as success.
			return (WLCVar(m_nHandle, DISPIDs.DISPID_SAVEXML, Source) != 0);
		}
		/// <summary>
		/// Specifies the order of the buttons in the scroll bar.
		/// </summary>
		[DescriptionAttribute("Specifies the order of the buttons in the scroll bar.")]
		public virtual string get_ScrollOrderParts(ScrollBarEnum ScrollBar)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLORDERPARTS, (int)ScrollBar, 0, ref var);
			return var.ToString();
		}	
		/// <summary>
		/// Specifies the order of the buttons in the scroll bar.
		/// </summary>
		[DescriptionAttribute("Specifies the order of the buttons in the scroll bar.")]
		public virtual void set_ScrollOrderParts(ScrollBarEnum ScrollBar, string pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLORDERPARTS, (int)ScrollBar, 0, pVal);
		}
		/// <summary>
		/// Specifies whether the chart's horizontal scroll bar includes buttons to scroll the chart page by page.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Specifies whether the chart's horizontal scroll bar includes buttons to scroll the chart page by page."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool AllowChartScrollPage
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_ALLOWCHARTSCROLLPAGE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_ALLOWCHARTSCROLLPAGE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Retrieves or sets the tooltip's font.
		/// </summary>
		[CategoryAttribute("Appearance"), DescriptionAttribute("Retrieves or sets the tooltip's font."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Font ToolTipFont
		{
			get{ return System.Drawing.Font.FromHfont(new IntPtr( WLGInt(m_nHandle, DISPIDs.DISPID_TOOLTIPFONT)) ); }
			set { IntPtr hFont = value.ToHfont(); WLSInt(m_nHandle, DISPIDs.DISPID_TOOLTIPFONT, hFont.ToInt32()); FreeHfont(hFont); }
		}
		/// <summary>
		/// Specifies the visual effect for anchor elements in HTML captions.
		/// </summary>
		[DescriptionAttribute("Specifies the visual effect for anchor elements in HTML captions.")]
		public virtual string get_FormatAnchor(bool New)
		{
			return this.WLGStr(m_nHandle, DISPIDs.DISPID_FORMATANCHOR, (New ? 1 : 0));
		}
		/// <summary>
		/// Specifies the visual effect for anchor elements in HTML captions.
		/// </summary>
		[DescriptionAttribute("Specifies the visual effect for anchor elements in HTML captions.")]
		public virtual void set_FormatAnchor(bool New, string pVal)
		{
			WLSStr(m_nHandle, DISPIDs.DISPID_FORMATANCHOR, (New ? 1 : 0), pVal);
		}
		/// <summary>
		/// Retrieves the identifier of the anchor from point
		/// </summary>
		[DescriptionAttribute("Retrieves the identifier of the anchor from point")]
		public virtual string get_AnchorFromPoint(Int32 X, Int32 Y)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_ANCHORFROMPOINT, X, Y, ref var);
			// An empty string means no anchor lies at the point.
			if (var == null) return "";
			return var.ToString();
		}
		/// <summary>
		/// Specifies the alignment of the caption in the part of the scroll bar.
		/// </summary>
		[DescriptionAttribute("Specifies the alignment of the caption in the part of the scroll bar.")]
		public virtual AlignmentEnum get_ScrollPartCaptionAlignment(ScrollBarEnum ScrollBar, ScrollPartEnum Part)
		{
			object var = null;
			WLGVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTCAPTIONALIGN, (int)ScrollBar, (int)Part, ref var);
			// The native value is unboxed to int first, then converted to the enum.
			return (AlignmentEnum)((int)var);
		}
		/// <summary>
		/// Specifies the alignment of the caption in the part of the scroll bar.
		/// </summary>
		[DescriptionAttribute("Specifies the alignment of the caption in the part of the scroll bar.")]
		public virtual void set_ScrollPartCaptionAlignment(ScrollBarEnum ScrollBar, ScrollPartEnum Part, AlignmentEnum pVal)
		{
			WLSVar3(m_nHandle, DISPIDs.DISPID_SCROLLPARTCAPTIONALIGN, (int)ScrollBar, (int)Part, (int)pVal);
		}
		/// <summary>
		/// Shows the specified tooltip at given position.
		/// </summary>
		[DescriptionAttribute("Shows the specified tooltip at given position.")]
		public void ShowToolTip(string ToolTip)
		{
			WLC6(m_nHandle, DISPIDs.DISPID_SHOWTOOLTIP, ToolTip, null, null, null, null, null );
		}
		/// <summary>
		/// Shows the specified tooltip at given position.
		/// </summary>
		[DescriptionAttribute("Shows the specified tooltip at given position.")]
		public void ShowToolTip(string ToolTip, string Title, AlignmentEnum Alignment, object X, object Y)
		{
			WLC6(m_nHandle, DISPIDs.DISPID_SHOWTOOLTIP, ToolTip, Title, Alignment, X, Y, null );
		}
		/// <summary>
		/// Specifies whether the control resizes the columns header and wraps the captions in single or multiple lines.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Specifies whether the control resizes the columns header and wraps the captions in single or multiple lines."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool HeaderSingleLine
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_HEADERSINGLELINE) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_HEADERSINGLELINE, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies whether the control uses the current visual theme to display certain UI parts.
		/// </summary>
		[CategoryAttribute("Appearance"), DefaultValue(selrebex.EXG2ANTTLib.UIVisualThemeEnum.exDefaultVisualTheme), DescriptionAttribute("Specifies whether the control uses the current visual theme to display certain UI parts."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual UIVisualThemeEnum UseVisualTheme
		{
			get{ return (UIVisualThemeEnum)WLGInt(m_nHandle, DISPIDs.DISPID_USEVISTHEME); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_USEVISTHEME, (int)value); }
		}

		/// <summary>
		/// Exports the control's view to an EMF file.
		/// </summary>
		[DescriptionAttribute("Exports the control's view to an EMF file.")]
		public virtual bool CopyTo(string File)
		{
			object var = null;
			WLGVar2(m_nHandle, DISPIDs.DISPID_COPYTO, File, ref var);
			// A null result, or a false one, reports failure.
			return ((var != null) && ((bool)var));
		}	
		/// <summary>
		/// Exports the control's view to one dimension safe array.
		/// </summary>
		[DescriptionAttribute("Exports the control's view to one dimension safe array.")]
		public virtual byte[] CopyTo()
		{
			object var = null;
			// A null argument selects the in-memory export instead of writing a file.
			WLGVar2(m_nHandle, DISPIDs.DISPID_COPYTO, null, ref var);

			// Any result that is not a byte array, including null, is returned as null.
			if (var is byte[])
				return (byte[])var;

			return null;
		}	
		/// <summary>
		/// Specifies which part ( list/chart ) of the control is resized once the control is resized.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(selrebex.EXG2ANTTLib.OnResizeControlEnum.exResizeList), Description("Specifies which part ( list/chart ) of the control is resized once the control is resized."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OnResizeControlEnum OnResizeControl
		{
			get{ return (OnResizeControlEnum)WLGInt(m_nHandle, DISPIDs.DISPID_ONRESIZECONTROL); }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_ONRESIZECONTROL, (int)value); }
		}

		/// <summary>
		/// Specifies whether the user can scroll the chart by clicking the chart's header and move the cursor to a new position.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(true), DescriptionAttribute("Specifies whether the user can scroll the chart by clicking the chart's header and move the cursor to a new position."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool AllowChartScrollHeader
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_ALLOWCHARTSCROLLHEADER) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_ALLOWCHARTSCROLLHEADER, (value ? 1 : 0)); }
		}

		/// <summary>
		/// Adds an array of integer, long, date, string, double, float, or variant arrays to the control.
		/// </summary>
		[DescriptionAttribute("Adds an array of integer, long, date, string, double, float, or variant arrays to the control.")]
		public void PutItems(object Items)
		{
			// A null parent adds the items at the top level, while the overload below passes the
			// parent item.
			WLSVar2(m_nHandle, DISPIDs.DISPID_PUTITEMS, null, Items );
		}
		/// <summary>
		/// Adds an array of integer, long, date, string, double, float, or variant arrays to the control.
		/// </summary>
		[DescriptionAttribute("Adds an array of integer, long, date, string, double, float, or variant arrays to the control.")]
		public void PutItems(object Items, int Parent)
		{
			WLSVar2(m_nHandle, DISPIDs.DISPID_PUTITEMS, Parent, Items );
		}
		/// <summary>
		/// Gets the collection of items into a safe array
		/// </summary>
		[DescriptionAttribute("Gets the collection of items into a safe array")]
		public object GetItems()
		{
			object var = null;
			// Null options request the default layout of the returned array.
			WLGVar2(m_nHandle, DISPIDs.DISPID_GETITEMS, null, ref var);
			return var;
		}
		/// <summary>
		/// Gets the collection of items into a safe array
		/// </summary>
		[DescriptionAttribute("Gets the collection of items into a safe array")]
		public object GetItems(object Options)
		{
			object var = null;
			WLGVar2(m_nHandle, DISPIDs.DISPID_GETITEMS, Options, ref var);
			return var;
		}
		/// <summary>
		/// Indicates whether the control's elements are from right to left, for RTL languages.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), Description("Indicates whether the control's elements are from right to left, for RTL languages."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool RightToLeft
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_RIGHTTOLEFT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_RIGHTTOLEFT, (value ? 1 : 0)); }
		}
		/// <summary>
		/// Specifies whether the chart area is displayed on the left or right side of the component.
		/// </summary>
		[CategoryAttribute("Behavior"), DefaultValue(false), DescriptionAttribute("Specifies whether the chart area is displayed on the left or right side of the component."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual bool ChartOnLeft
		{
			get{ if (WLGInt(m_nHandle, DISPIDs.DISPID_CHARTONLEFT) == 0) return false; else return true; }
			set { WLSInt(m_nHandle, DISPIDs.DISPID_CHARTONLEFT, (value ? 1 : 0)); }
		}

#region ActiveX Wrappers

		internal int GetParamI(IntPtr nHandle, Int32 Index)
		{
			// The local starts as a boxed 0, so the unboxing cast yields 0 if the native call
			// leaves it untouched. Any non-int value placed there throws InvalidCastException.
			object _var = 0;
			WEGVar(nHandle, Index, ref _var);
			return (int)_var;
		}

		internal int GetParamI(IntPtr nHandle)
		{
			object _var = 0;
			WEGVar(nHandle, 0, ref _var);
			return (int)_var;
		}

		internal object GetParam(IntPtr nHandle, Int32 Index)
		{
			object _var = 0;
			WEGVar(nHandle, Index, ref _var);
			return _var;
		}

		/// <summary>
		/// Only values written through here reach the native parameter block. Changing a local copy
		/// alone has no effect on the native control.
		/// </summary>
		internal void SetParam(IntPtr nHandle, Int32 Index, object pVal)
		{
			WESVar(nHandle, Index, pVal);
		}

#endregion
	}
}
