/*
 * Exposes native exg2antt.net columns as managed objects, where each Column holds an opaque handle
 * and each property get or set is a P/Invoke call that passes that handle and a fixed numeric
 * property ID. Values cross the boundary on three channels: integers (booleans as 0/1, enums as
 * their int value), strings, and VARIANT-marshalled objects with an extra sub-property argument.
 * Columns is a CollectionBase that mirrors the native column list. refresh rebuilds it from the
 * native count and per-index handles, and Add, RemoveAt and Clear change both the native and
 * managed sides. The lookups by caption, key, handle or sort position all scan the managed list,
 * so they only find columns that are present in it.
 */
using System;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///		Column type.
	/// </summary>
	public class Column
	{
		/// <summary>
		/// Built on the first read of Editor and returned on every later read. Nothing in this
		/// class clears it, so the wrapper keeps the handle it was created with.
		/// </summary>
		protected Editor m_pEditor = null;  // cached Editor object.

		/// <summary>
		/// Integer channel: ID selects the property, and the Column members below use IDs 1 to 50,
		/// each for one property or operation.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern int WLColGInt( System.IntPtr Handle, int ID );
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLColSInt( System.IntPtr Handle, int ID, int Value );

		/// <summary>
		/// String channel: UnmanagedType.Struct marshals the object as a VARIANT in both
		/// directions, so a string value travels as a VARIANT string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLColGStr( System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref Object Result );
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLColSStr( System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] Object Value );
		/// <summary>
		/// Variant channel with an extra Property argument. Most members pass 0, while get_Def and
		/// set_Def pass a DefColumnEnum value to pick which default is read or written.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLColGVar( System.IntPtr Handle, int ID, int Property, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result );
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLColSVar( System.IntPtr Handle, int ID, int Property, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] Object Value );

		/// <summary>
		/// Every string getter in this class goes through this helper. Because of the null check, a
		/// string getter never returns null, even if the native side leaves the result null.
		/// </summary>
		private System.String WLColGStr( System.IntPtr Handle, int ID )
		{
			// Seeded with an empty string before the by-ref call. If the native side does not
			// overwrite it, the caller still gets "".
			Object vString = "";
			WLColGStr( Handle, ID, ref vString );
			if ( vString != null )
				return vString.ToString();
			return "";
		}

		/// <summary>
		/// Internal so that Columns can match wrappers by handle in find(IntPtr) and pass the
		/// handle to the native remove operation.
		/// </summary>
		internal System.IntPtr m_nHandle = System.IntPtr.Zero;

		/// <summary>
		/// Internal: in the shown code, only Columns creates wrappers, from handles returned by the
		/// native list operations.
		/// </summary>
		internal Column( System.IntPtr nHandle )
		{
			m_nHandle = nHandle;
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Retrieves or sets the text displayed to the column's header.")]
		public virtual string Caption
		{
			get
			{
				// The getter and setter of each property must use the same ID. Here, ID 1 is used
				// for reading and writing the caption.
				return this.WLColGStr( m_nHandle, 1 );
			}
			set
			{
				WLColSStr( m_nHandle, 1, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets the column's width.")]
		[System.ComponentModel.DefaultValue(64)]
		public virtual int Width
		{
			get
			{
				return WLColGInt( m_nHandle, 2 );
			}
			set
			{
				WLColSInt( m_nHandle, 2, value );
			}
		}

		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the column is visible or hidden.")]
		public virtual bool Visible
		{
			get
			{
				// Any nonzero native value reads as true, while the setter always writes exactly 1
				// or 0.
				return WLColGInt( m_nHandle, 3 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 3, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies the column's alignment.")]
		[System.ComponentModel.DefaultValue(AlignmentEnum.LeftAlignment)]
		public virtual AlignmentEnum Alignment
		{
			get
			{
				// The cast does not validate. A native value with no named member, for example 16
				// combined with 2, comes back as an unnamed AlignmentEnum value.
				return (AlignmentEnum)WLColGInt( m_nHandle, 4 );
			}
			set
			{
				WLColSInt( m_nHandle, 4, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the user will be able to change the width of the visible columns by dragging.")]
		public virtual bool AllowSizing
		{
			get
			{
				return WLColGInt( m_nHandle, 5 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 5, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the column's caption should appear in bold.")]
		public virtual bool HeaderBold
		{
			get
			{
				return WLColGInt( m_nHandle, 6 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 6, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the column's caption should appear in italic.")]
		public virtual bool HeaderItalic
		{
			get
			{
				return WLColGInt( m_nHandle, 7 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 7, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the column's caption should appear in underline.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool HeaderUnderline
		{
			get
			{
				return WLColGInt( m_nHandle, 8 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 8, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the column's caption should appear in strikeout.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool HeaderStrikeOut
		{
			get
			{
				return WLColGInt( m_nHandle, 9 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 9, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Retrieves or sets a value indicating the index of an Image in the Images collection, which is displayed to the column's header.")]
		public virtual int HeaderImage
		{
			get
			{
				return WLColGInt( m_nHandle, 10 );
			}
			set
			{
				WLColSInt( m_nHandle, 10, value );
			}
		}

		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the user will be able to drag the column")]
		public virtual bool AllowDragging
		{
			get
			{
				return WLColGInt( m_nHandle, 11 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 11, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the position of the column in the header bar area.")]
		public virtual int Position
		{
			get
			{
				return WLColGInt( m_nHandle, 12 );
			}
			set
			{
				WLColSInt( m_nHandle, 12, value );
			}
		}

		[System.ComponentModel.Description("Returns a value that represents the index of an object in a collection.")]
		public virtual int Index
		{
			// Read-only: there is no setter for ID 13, so the index is reported by the native side
			// and cannot be assigned here.
			get
			{
				return WLColGInt( m_nHandle, 13 );
			}
		}

		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Returns or sets a value that determines whether a column's header can respond to user-generated events.")]
		public virtual bool Enabled
		{
			get
			{
				return WLColGInt( m_nHandle, 14 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 14, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the sort icon is visible on column's header, while the column is sorted.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool DisplaySortIcon
		{
			get
			{
				return WLColGInt( m_nHandle, 15 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 15, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Returns or sets a value that indicates the way a control sorts the values for a column.")]
		[System.ComponentModel.DefaultValue(SortTypeEnum.SortString)]
		public virtual SortTypeEnum SortType
		{
			get
			{
				return (SortTypeEnum)WLColGInt( m_nHandle, 16 );
			}
			set
			{
				WLColSInt( m_nHandle, 16, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the control fires FormatColumn to format the caption of a cell hosted by column.")]
		public virtual bool FireFormatColumn
		{
			get
			{
				return WLColGInt( m_nHandle, 17 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 17, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(AlignmentEnum.LeftAlignment)]
		[System.ComponentModel.Description("Retrieves or sets the alignment of the image into the column's header.")]
		public virtual AlignmentEnum HeaderImageAlignment
		{
			get
			{
				return (AlignmentEnum)WLColGInt( m_nHandle, 18 );
			}
			set
			{
				WLColSInt( m_nHandle, 18, (int)value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the column is automatically resized according to the width of the contents within the column.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool WidthAutoResize
		{
			get
			{
				return WLColGInt( m_nHandle, 19 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 19, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the minimum column's width when the WidthAutoResize is True.")]
		public virtual int MinWidthAutoResize
		{
			get
			{
				return WLColGInt( m_nHandle, 20 );
			}
			set
			{
				WLColSInt( m_nHandle, 20, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the maximum column's width when the WidthAutoResize is True.")]
		[System.ComponentModel.DefaultValue(-1)]
		public virtual int MaxWidthAutoResize
		{
			get
			{
				return WLColGInt( m_nHandle, 21 );
			}
			set
			{
				WLColSInt( m_nHandle, 21, value );
			}
		}

		[System.ComponentModel.Description("Computes the column's width required to fit the entire column's content.")]
		public virtual int AutoWidth
		{
			get
			{
				// Read-only value computed on the native side each time it is read, and it is not
				// cached.
				return WLColGInt( m_nHandle, 22 );
			}
		}

		[System.ComponentModel.Description("Retrieves the control's items collection.")]
		public virtual Editor Editor
		{
			get
			{
				// The editor handle arrives through the integer channel and is widened to IntPtr.
				// The wrapper is then cached in m_pEditor, so later reads skip the native call.
				if ( m_pEditor == null )
					m_pEditor = new Editor( (System.IntPtr)WLColGInt( m_nHandle, 23 ) );
				return m_pEditor;
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the default sort order is ascending or descending.")]
		public virtual bool DefaultSortOrder
		{
			get
			{
				return WLColGInt( m_nHandle, 24 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 24, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies the column's sort order.")]
		[System.ComponentModel.DefaultValue(SortOrderEnum.SortNone)]
		public virtual SortOrderEnum SortOrder
		{
			get
			{
				return (SortOrderEnum)WLColGInt( m_nHandle, 25 );
			}
			set
			{
				WLColSInt( m_nHandle, 25, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the column supports partial check feature.")]
		public virtual bool PartialCheck
		{
			get
			{
				return WLColGInt( m_nHandle, 26 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 26, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies the column's filter type.")]
		[System.ComponentModel.DefaultValue(FilterTypeEnum.exAll)]
		public virtual FilterTypeEnum FilterType
		{
			get
			{
				return (FilterTypeEnum)WLColGInt( m_nHandle, 27 );
			}
			set
			{
				WLColSInt( m_nHandle, 27, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Specifies the column's filter when the filter type is exFilter,  exPattern, exDate, exNumeric, exCheck or exImage.")]
		public virtual string Filter
		{
			get
			{
				return this.WLColGStr( m_nHandle, 28 );
			}
			set
			{
				WLColSStr( m_nHandle, 28, value );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Shows or hides the column's filter bar button.")]
		public virtual bool DisplayFilterButton
		{
			get
			{
				return WLColGInt( m_nHandle, 29 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 29, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies whether the dropdown filter bar contains a textbox for editing the filter as pattern.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool DisplayFilterPattern
		{
			get
			{
				return WLColGInt( m_nHandle, 30 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 30, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Associates an extra data to the column.")]
		public virtual object Data
		{
			get
			{
				object vResult = null;
				// Whatever the native side places in the VARIANT is returned unchanged, including
				// null.
				WLColGVar( m_nHandle, 31, 0, ref vResult );
				return vResult;
			}
			set
			{
				WLColSVar( m_nHandle, 31, 0, value );
			}
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Retrieves or sets the text in HTML format displayed in the column's header.")]
		public virtual string HTMLCaption
		{
			get
			{
				return this.WLColGStr( m_nHandle, 32 );
			}
			set
			{
				WLColSStr( m_nHandle, 32, value );
			}
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Retrieves or sets  the column's key.")]
		public virtual string Key
		{
			get
			{
				return this.WLColGStr( m_nHandle, 33 );
			}
			set
			{
				WLColSStr( m_nHandle, 33, value );
			}
		}

		[System.ComponentModel.Description("Specifies the column's tooltip description.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string ToolTip
		{
			get
			{
				return this.WLColGStr( m_nHandle, 34 );
			}
			set
			{
				WLColSStr( m_nHandle, 34, value );
			}
		}

		[System.ComponentModel.Description("Specifies the alignment of the column's caption.")]
		[System.ComponentModel.DefaultValue(AlignmentEnum.LeftAlignment)]
		public virtual AlignmentEnum HeaderAlignment
		{
			get
			{
				return (AlignmentEnum)WLColGInt( m_nHandle, 35 );
			}
			set
			{
				WLColSInt( m_nHandle, 35, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue(AutoSearchEnum.exStartWith)]
		[System.ComponentModel.Description("Specifies the kind of searching while user types characters within the columns.")]
		public virtual AutoSearchEnum AutoSearch
		{
			get
			{
				return (AutoSearchEnum)WLColGInt( m_nHandle, 36 );
			}
			set
			{
				WLColSInt( m_nHandle, 36, (int)value );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the drop down filter window displays a date selector to specify the interval dates to filter for.")]
		public virtual bool DisplayFilterDate
		{
			get
			{
				return WLColGInt( m_nHandle, 37 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 37, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies whether the column's header is vertically displayed.")]
		public virtual bool HeaderVertical
		{
			get
			{
				return WLColGInt( m_nHandle, 38 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 38, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(FilterListEnum.exAllItems)]
		[System.ComponentModel.Description("Specifies whether the drop down filter list includes visible or all items.")]
		public virtual FilterListEnum FilterList
		{
			get
			{
				return (FilterListEnum)WLColGInt( m_nHandle, 39 );
			}
			set
			{
				WLColSInt( m_nHandle, 39, (int)value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the default value of given properties for all cells in the same column.")]
		public virtual object get_Def( DefColumnEnum Property )
		{
			object vResult = null;
			// The DefColumnEnum value is passed as the sub-property, so one ID (40) covers every
			// per-column default. set_Def must be given the same enum value to write the default
			// that this reads.
			WLColGVar( m_nHandle, 40, (int)Property, ref vResult );
			return vResult;
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the default value of given properties for all cells in the same column.")]
		public virtual void set_Def( DefColumnEnum Property, object pVal )
		{
			WLColSVar( m_nHandle, 40, (int)Property, pVal );
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the key of the column's level.")]
		public virtual object LevelKey
		{
			get
			{
				object vResult = null;
				WLColGVar( m_nHandle, 41, 0, ref vResult );
				return vResult;
			}
			set
			{
				WLColSVar( m_nHandle, 41, 0, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell in the column is selected.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool Selected
		{
			get
			{
				return WLColGInt( m_nHandle, 42 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 42, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies the width of the drop down filter window proportionally with the width of the column.")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual double FilterBarDropDownWidth
		{
			get
			{
				object vResult = null;
				WLColGVar( m_nHandle, 43, 0, ref vResult );
				// Unboxing with (double) requires the native side to return a boxed double. A null
				// result throws NullReferenceException, and another boxed numeric type throws
				// InvalidCastException.
				return (double)vResult;
			}
			set
			{
				// The double is boxed and sent as a VARIANT on the same ID 43 that the getter
				// reads.
				WLColSVar( m_nHandle, 43, 0, value );
			}
		}

		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Returns or sets a value that indicates whether the user can sort the column by clicking the column's header.")]
		public virtual bool AllowSort
		{
			get
			{
				return WLColGInt( m_nHandle, 44 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 44, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue(-1)]
		[System.ComponentModel.Description("Returns or sets a value that indicates the position of the column in the sorting columns collection.")]
		public virtual int SortPosition
		{
			get
			{
				return WLColGInt( m_nHandle, 45 );
			}
			set
			{
				WLColSInt( m_nHandle, 45, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the formula of the computed column.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string ComputedField
		{
			get
			{
				return this.WLColGStr( m_nHandle, 46 );
			}
			set
			{
				WLColSStr( m_nHandle, 46, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the list of custom filters.")]
		[System.ComponentModel.DefaultValue("")]
		public virtual string CustomFilter
		{
			get
			{
				return this.WLColGStr( m_nHandle, 47 );
			}
			set
			{
				WLColSStr( m_nHandle, 47, value );
			}
		}

		[System.ComponentModel.Description("Shows the column's filter window.")]
		public virtual void ShowFilter()
		{
			// Uses the setter channel as a command: writing ID 48 opens the filter window, and
			// null means no options.
			WLColSVar( m_nHandle, 48, 0, null );
		}

		[System.ComponentModel.Description("Shows the column's filter window.")]
		public virtual void ShowFilter( object Options )
		{
			// Same command as ShowFilter(), but the caller's Options object is forwarded as the
			// VARIANT value.
			WLColSVar( m_nHandle, 48, 0, Options );
		}

		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Filters the column as user types characters in the drop down filter window.")]
		public virtual bool FilterOnType
		{
			get
			{
				return WLColGInt( m_nHandle, 49 ) != 0;
			}
			set
			{
				WLColSInt( m_nHandle, 49, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Specifies the format to display the cells in the column.")]
		public virtual string FormatColumn
		{
			get
			{
				return this.WLColGStr( m_nHandle, 50 );
			}
			set
			{
				WLColSStr( m_nHandle, 50, value );
			}
		}
	}

	/// <summary>
	///		Columns type.
	/// </summary>
	public class Columns : System.Collections.CollectionBase
	{

		/// <summary>
		/// Single entry point for list operations selected by ID, as used here: 0 gets the handle
		/// at index Param1, 1 gets the count, 2 adds a column, 3 removes the column whose handle is
		/// Param1, 4 clears, and 5 gets the handle at sort position Param1.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern int WLCols( System.IntPtr Handle, int ID, System.IntPtr Param1 );
		#region Declarations
		protected System.IntPtr m_nHandle = System.IntPtr.Zero;
		internal Columns( System.IntPtr Handle )
		{
			m_nHandle = Handle;
		}


		/// <summary>
		/// Nesting counter that is nonzero while refresh runs. OnClearComplete reads it to decide
		/// whether Clear should also clear the native columns.
		/// </summary>
		protected int m_nRefresh;
		#endregion

		/// <summary>
		/// CollectionBase calls this before inserting or setting a value, so anything that is not a
		/// Column is rejected before it reaches List.
		/// </summary>
		protected override void OnValidate(Object value)
		{
			base.OnValidate(value);
			if ( !(value is Column) ) 
			{
				throw new System.ArgumentException("Collection only supports Column objects.");
			}
		}

		protected override void OnClearComplete()
		{
			// Example: a public Clear() runs with the counter at 0, so native op 4 removes the
			// control's columns as well. Inside refresh the counter is 1, so only the managed list
			// is emptied before it is rebuilt from native state.
			if ( m_nRefresh == 0 )
			{
				WLCols( m_nHandle, 4, System.IntPtr.Zero );
			}
			base.OnClearComplete();
		}

		[System.ComponentModel.Description("Retrieves a column based on its index.")]
		public Column this[int Index]
		{
			get
			{
				// CollectionBase throws ArgumentOutOfRangeException for an index outside 0 to
				// Count-1. No native call is made.
				return (Column)List[Index];
			}
		}

		[System.ComponentModel.Description("Retrieves a column based on its caption or key.")]
		public Column this[string Caption]
		{
			get
			{
				// Matches the caption first and then the key, and returns null when no column
				// matches.
				return find( Caption );
			}
		}

		[System.ComponentModel.Description("Returns a Column object giving its sorting position")]
		public Column get_ItemBySortPosition( int Position )
		{
			// Native op 5 turns the sort position into a column handle, which is then matched
			// against the managed list. The result is null if that handle is not among the current
			// wrappers.
			return find( (System.IntPtr)WLCols( m_nHandle, 5, (System.IntPtr)Position ) );
		}

		[System.ComponentModel.Description("Adds a Column object to the collection and returns a reference to the newly created object.")]
		public Column Add( string Caption )
		{
			// The native column is created first, and the wrapper is then added to List, which
			// runs OnValidate. The caption is assigned only after both steps, through the new
			// wrapper's handle.
			Column pColumn = new Column( (System.IntPtr)WLCols( m_nHandle, 2, System.IntPtr.Zero ) );
			List.Add( pColumn );
			pColumn.Caption = Caption;
			return pColumn;
		}

		public new void RemoveAt( int Index )
		{
			// An out-of-range index is ignored silently, with no exception. The native column is
			// removed before the managed entry. Because this method hides RemoveAt rather than
			// overriding it, a call through a CollectionBase reference runs the base method, which
			// changes only the managed list.
			if ( Index >= 0 && Index < Count )
			{
				System.IntPtr nColumn = this[Index].m_nHandle;
				WLCols( m_nHandle, 3, nColumn );
				List.RemoveAt( Index );
			}
		}

		[System.ComponentModel.Description("Removes a specific member from the Columns collection.")]
		public void Remove( object Name )
		{
			// find(object) resolves Name to an index, or to -1 when nothing matches. RemoveAt then
			// ignores -1, so removing an unknown name does nothing.
			RemoveAt( find( Name ) );
		}

		internal void refresh()
		{
			// Raising the counter before Clear keeps OnClearComplete from issuing native op 4,
			// which would delete the columns this method is about to read back.
			m_nRefresh++;
			Clear();
			// The native count is queried again on every pass. Example: with 3 native columns,
			// handles for indexes 0, 1 and 2 are fetched and wrapped.
			for ( int i = 0; i < WLCols( m_nHandle, 1, System.IntPtr.Zero ); i++ )
			{
				// New Column wrappers are created each time. Column objects returned before a
				// refresh are no longer in the list, so find(IntPtr) will return the new wrappers
				// instead.
				Column pColumn = new Column( (System.IntPtr)WLCols( m_nHandle, 0, (System.IntPtr)i ) );
				List.Add( pColumn );
			}
			m_nRefresh--;
		}

		/// <summary>
		/// Linear scan that returns the first wrapper with an equal handle, or null.
		/// </summary>
		internal Column find( System.IntPtr Handle )
		{
			foreach ( Column pColumn in this )
			{
				if ( pColumn.m_nHandle == Handle )
					return pColumn;
			}
			return null;
		}

		/// <summary>
		/// For each column the caption is tested before the key, so the earliest column matching
		/// either one wins. String.CompareTo is culture-sensitive, and a null Caption argument
		/// never matches.
		/// </summary>
		internal Column find( string Caption )
		{
			foreach ( Column pColumn in this )
			{
				if ( pColumn.Caption != null && pColumn.Caption.CompareTo( Caption ) == 0 )
					return pColumn;
				if ( pColumn.Key != null && pColumn.Key.CompareTo( Caption ) == 0 )
					return pColumn;
			}
			return null;
		}

		/// <summary>
		/// Used by Remove. It returns an index rather than a Column, or -1 for null or no match.
		/// </summary>
		internal int find( object Name )
		{
			if ( Name != null )
			{
				// Only a boxed int counts as an index, and it is returned without a range check;
				// RemoveAt handles out-of-range values. Any other non-string type reaches
				// String.CompareTo(object), which throws ArgumentException.
				if ( Name.GetType() == typeof(int) )
					return (int)Name;
				for ( int i = 0; i < Count; i++ )
				{
					Column pColumn = this[i];
					if ( pColumn.Caption != null && pColumn.Caption.CompareTo( Name ) == 0 )
						return i;
					if ( pColumn.Key != null && pColumn.Key.CompareTo( Name ) == 0 )
						return i;
				}
			}
			return -1;
		}
	}
}
