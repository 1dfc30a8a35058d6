using System;
using System.Collections.Generic;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	/// This wraps the Items part of the native chart. Every member forwards to exg2antt.net through
	/// a few generic entry points, and an integer ID picks the property or method. Getter and
	/// setter pairs share the same ID.
	/// </summary>
	public class Items
	{
		/// <summary>
		/// This returns an integer for an ID, an item handle or index, and an optional column given
		/// as an object (index or name).
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WIGInt")]
		static extern int WIGInt(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColIndex);
		/// <summary>
		/// Up to six variant arguments go in, for calls that need more than an item and a column.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WIGInt2")]
		static extern int WIGInt2(System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P6);
		/// <summary>
		/// This has the same shape as WIGInt2 with eight slots. It is used only where GroupBars
		/// needs options.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WIGInt3")]
		static extern int WIGInt3(System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P6, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P7, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P8);

		/// <summary>
		/// This sets an integer value. Actions with no value pass 0.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WISInt")]
		static extern void WISInt(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColIndex, int Value);
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WIGVar")]
		static extern void WIGVar(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WISVar")]
		static extern void WISVar(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WIGVar2")]
		static extern void WIGVar2(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Result);
		[System.Runtime.InteropServices.DllImport("exg2antt.net", EntryPoint = "WISVar2")]
		static extern void WISVar2(System.IntPtr Handle, int ID, int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object P2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

		/// <summary>
		/// This is the native control handle, passed as the first argument of every call. It is set
		/// once by the constructor.
		/// </summary>
		protected IntPtr m_nHandle = new IntPtr(0);
		internal Items(IntPtr Handle)
		{
			m_nHandle = Handle;
		}
		/// <summary>
		/// Adds a new item, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Adds a new item, and returns a handle to the newly created item.")]
		virtual public int AddItem(object Caption)
		{
			// ID 1 adds a top-level item. The item slot is unused and set to 0, and the caption
			// travels in the column slot.
			return WIGInt(m_nHandle, 1, 0, Caption);
		}
		/// <summary>
		/// Adds a new item, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Adds a new item, and returns a handle to the newly created item.")]
		virtual public int AddItem()
		{
			// The caption is null here, so the new item starts without one.
			return WIGInt(m_nHandle, 1, 0, null);
		}
		/// <summary>
		/// Inserts a new item, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item, and returns a handle to the newly created item.")]
		virtual public int InsertItem(int Parent, object UserData, object Value)
		{
			// UserData goes in the second slot and Value in the third. The overload without
			// UserData sends null there.
			return WIGInt2(m_nHandle, 2, Parent, UserData, Value, null, null, null);
		}
		/// <summary>
		/// Inserts a new item, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item, and returns a handle to the newly created item.")]
		virtual public int InsertItem(int Parent, object Value)
		{
			return WIGInt2(m_nHandle, 2, Parent, null, Value, null, null, null);
		}
		/// <summary>
		/// Removes a specific item
		/// </summary>
		[System.ComponentModel.Description("Removes a specific item")]
		virtual public void RemoveItem(int Item)
		{
			WIGInt(m_nHandle, 3, Item, null);
		}
		/// <summary>
		/// Removes all items from the control.
		/// </summary>
		[System.ComponentModel.Description("Removes all items from the control.")]
		virtual public void RemoveAllItems()
		{
			WIGInt(m_nHandle, 4, 0, null);
		}
		/// <summary>
		/// Ensures the given item is in the visible client area.
		/// </summary>
		[System.ComponentModel.Description("Ensures the given item is in the visible client area.")]
		virtual public void EnsureVisibleItem(int Item)
		{
			// The value argument is not used and is sent as 0. The ID alone selects the action.
			WISInt(m_nHandle, 5, Item, null, 0);
		}
		/// <summary>
		/// Sorts the child items of the given parent item in the control.
		/// </summary>
		[System.ComponentModel.Description("Sorts the child items of the given parent item in the control.")]
		virtual public void SortChildren(int Item, object ColIndex, bool Ascending)
		{
			// Ascending travels in the integer value slot, as 1 or 0.
			WISInt(m_nHandle, 6, Item, ColIndex, (Ascending ? 1 : 0));
		}
		/// <summary>
		/// Changes the parent of the given item.
		/// </summary>
		[System.ComponentModel.Description("Changes the parent of the given item.")]
		virtual public void SetParent(int Item, int NewParent)
		{
			// The new parent handle is sent in the value slot, with no column.
			WISInt(m_nHandle, 7, Item, null, NewParent);
		}
		/// <summary>
		/// Inserts a new item of ActiveX type, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item of ActiveX type, and returns a handle to the newly created item.")]
		virtual public int InsertControlItem(int Parent, string ControlID, string License)
		{
			return WIGInt2(m_nHandle, 9, Parent, ControlID, License, null, null, null);
		}
		/// <summary>
		/// Inserts a new item of ActiveX type, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item of ActiveX type, and returns a handle to the newly created item.")]
		virtual public int InsertControlItem(int Parent, string ControlID)
		{
			return WIGInt2(m_nHandle, 9, Parent, ControlID, null, null, null, null);
		}
		/// <summary>
		/// Inserts a new item of ActiveX type, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item of ActiveX type, and returns a handle to the newly created item.")]
		virtual public int InsertControlItem(string ControlID)
		{
			return WIGInt2(m_nHandle, 9, 0, ControlID, null, null, null, null);
		}
		/// <summary>
		/// Inserts a new item of ActiveX type, and returns a handle to the newly created item.
		/// </summary>
		[System.ComponentModel.Description("Inserts a new item of ActiveX type, and returns a handle to the newly created item.")]
		virtual public int InsertControlItem(string ControlID, string License)
		{
			return WIGInt2(m_nHandle, 9, 0, ControlID, License, null, null, null);
		}
		/// <summary>
		/// Clears the cell's background color.
		/// </summary>
		[System.ComponentModel.Description("Clears the cell's background color.")]
		virtual public void ClearCellBackColor(int Item, object ColIndex)
		{
			// The 0 is only filler, because the clear is triggered by the ID.
			WISInt(m_nHandle, 10, Item, ColIndex, 0);
		}
		/// <summary>
		/// Clears the cell's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Clears the cell's foreground color.")]
		virtual public void ClearCellForeColor(int Item, object ColIndex)
		{
			WISInt(m_nHandle, 11, Item, ColIndex, 0);
		}
		/// <summary>
		/// Clears the item's background color.
		/// </summary>
		[System.ComponentModel.Description("Clears the item's background color.")]
		virtual public void ClearItemBackColor(int Item)
		{
			WISInt(m_nHandle, 12, Item, null, 0);
		}
		/// <summary>
		/// Clears the item's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Clears the item's foreground color.")]
		virtual public void ClearItemForeColor(int Item)
		{
			WISInt(m_nHandle, 13, Item, null, 0);
		}
		/// <summary>
		/// Retrieves the number of items.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the number of items.")]
		virtual public int ItemCount
		{
			get
			{
				return WIGInt(m_nHandle, 108, 0, null);
			}
		}
		/// <summary>
		/// Retrieves or sets the extra data for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the extra data for a specific item.")]
		virtual public object get_ItemData(int Item)
		{
			object vResult = null;
			WIGVar(m_nHandle, 109, Item, null, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Retrieves or sets the extra data for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the extra data for a specific item.")]
		virtual public void set_ItemData(int Item, object pVal)
		{
			WISVar(m_nHandle, 109, Item, null, pVal);
		}
		/// <summary>
		/// Expands, or collapses, the child items of the specified item.
		/// </summary>
		[System.ComponentModel.Description("Expands, or collapses, the child items of the specified item.")]
		virtual public bool get_ExpandItem(int Item)
		{
			// Any nonzero native value counts as true. This applies to every boolean getter in
			// this class.
			if (WIGInt(m_nHandle, 110, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Expands, or collapses, the child items of the specified item.
		/// </summary>
		[System.ComponentModel.Description("Expands, or collapses, the child items of the specified item.")]
		virtual public void set_ExpandItem(int Item, bool pVal)
		{
			// Booleans are sent as 1 or 0. The same mapping is used by all boolean setters here.
			WISInt(m_nHandle, 110, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a background color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a background color for a specific item.")]
		virtual public System.Drawing.Color get_ItemBackColor(int Item)
		{
			// OLE colours are stored as 0x00BBGGRR, so Color.Red comes back from 255.
			return System.Drawing.ColorTranslator.FromOle(WIGInt(m_nHandle, 111, Item, null));
		}
		/// <summary>
		/// Retrieves or sets a background color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a background color for a specific item.")]
		virtual public void set_ItemBackColor(int Item, System.Drawing.Color pVal)
		{
			// ToOle turns the Color into an OLE value, so Color.Red is sent as 255.
			WISInt(m_nHandle, 111, Item, null, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Retrieves or sets a background color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a background color for a specific item.")]
		virtual public int get_ItemBackColor32(int Item)
		{
			// The raw OLE integer is returned without conversion. It shares ID 111 with the Color
			// overload.
			return WIGInt(m_nHandle, 111, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a background color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a background color for a specific item.")]
		virtual public void set_ItemBackColor32(int Item, int pVal)
		{
			// The value is sent as is, so it must already be in OLE form.
			WISInt(m_nHandle, 111, Item, null, pVal);
		}
		/// <summary>
		/// Retrieves or sets a foreground color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a foreground color for a specific item.")]
		virtual public System.Drawing.Color get_ItemForeColor(int Item)
		{
			return System.Drawing.ColorTranslator.FromOle(WIGInt(m_nHandle, 112, Item, null));
		}
		/// <summary>
		/// Retrieves or sets a foreground color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a foreground color for a specific item.")]
		virtual public void set_ItemForeColor(int Item, System.Drawing.Color pVal)
		{
			WISInt(m_nHandle, 112, Item, null, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Retrieves or sets a foreground color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a foreground color for a specific item.")]
		virtual public int get_ItemForeColor32(int Item)
		{
			return WIGInt(m_nHandle, 112, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a foreground color for a specific item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a foreground color for a specific item.")]
		virtual public void set_ItemForeColor32(int Item, int pVal)
		{
			WISInt(m_nHandle, 112, Item, null, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in bold.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in bold.")]
		virtual public bool get_ItemBold(int Item)
		{
			if (WIGInt(m_nHandle, 113, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in bold.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in bold.")]
		virtual public void set_ItemBold(int Item, bool pVal)
		{
			WISInt(m_nHandle, 113, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in italic.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in italic.")]
		virtual public bool get_ItemItalic(int Item)
		{
			if (WIGInt(m_nHandle, 114, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in italic.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in italic.")]
		virtual public void set_ItemItalic(int Item, bool pVal)
		{
			WISInt(m_nHandle, 114, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in underline.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in underline.")]
		virtual public bool get_ItemUnderline(int Item)
		{
			if (WIGInt(m_nHandle, 115, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in underline.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in underline.")]
		virtual public void set_ItemUnderline(int Item, bool pVal)
		{
			WISInt(m_nHandle, 115, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in strikeout.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in strikeout.")]
		virtual public bool get_ItemStrikeOut(int Item)
		{
			if (WIGInt(m_nHandle, 116, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the item should appear in strikeout.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the item should appear in strikeout.")]
		virtual public void set_ItemStrikeOut(int Item, bool pVal)
		{
			WISInt(m_nHandle, 116, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Returns or sets a value that determines whether a item can respond to user-generated events.
		/// </summary>
		[System.ComponentModel.Description("Returns or sets a value that determines whether a item can respond to user-generated events.")]
		virtual public bool get_EnableItem(int Item)
		{
			if (WIGInt(m_nHandle, 117, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns or sets a value that determines whether a item can respond to user-generated events.
		/// </summary>
		[System.ComponentModel.Description("Returns or sets a value that determines whether a item can respond to user-generated events.")]
		virtual public void set_EnableItem(int Item, bool pVal)
		{
			WISInt(m_nHandle, 117, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets the item's height.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the item's height.")]
		virtual public int get_ItemHeight(int Item)
		{
			return WIGInt(m_nHandle, 118, Item, null);
		}
		/// <summary>
		/// Retrieves or sets the item's height.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the item's height.")]
		virtual public void set_ItemHeight(int Item, int pVal)
		{
			WISInt(m_nHandle, 118, Item, null, pVal);
		}
		/// <summary>
		/// Retrieves the number of root objects into Items collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the number of root objects into Items collection.")]
		virtual public int RootCount
		{
			get
			{
				return WIGInt(m_nHandle, 119, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the handle of the root item giving its index into the root items collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the root item giving its index into the root items collection.")]
		virtual public int get_RootItem(int Position)
		{
			return WIGInt(m_nHandle, 120, Position, null);
		}
		/// <summary>
		/// Retrieves the first child item of a specified item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the first child item of a specified item.")]
		virtual public int get_ItemChild(int Item)
		{
			return WIGInt(m_nHandle, 121, Item, null);
		}
		/// <summary>
		/// Returns the handle of the parent item.
		/// </summary>
		[System.ComponentModel.Description("Returns the handle of the parent item.")]
		virtual public int get_ItemParent(int Item)
		{
			return WIGInt(m_nHandle, 122, Item, null);
		}
		/// <summary>
		/// Retrieves the next sibling of the item in the parent's child list.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the next sibling of the item in the parent's child list.")]
		virtual public int get_NextSiblingItem(int Item)
		{
			return WIGInt(m_nHandle, 123, Item, null);
		}
		/// <summary>
		/// Retrieves the previous sibling of the item in the parent's child list.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the previous sibling of the item in the parent's child list.")]
		virtual public int get_PrevSiblingItem(int Item)
		{
			return WIGInt(m_nHandle, 124, Item, null);
		}
		/// <summary>
		/// Retrieves the number of children items.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the number of children items.")]
		virtual public int get_ChildCount(int Item)
		{
			return WIGInt(m_nHandle, 125, Item, null);
		}
		/// <summary>
		/// Retrieves the handle of the first visible item into control.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the first visible item into control.")]
		virtual public int FirstVisibleItem
		{
			get
			{
				return WIGInt(m_nHandle, 126, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the handle of next visible item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of next visible item.")]
		virtual public int get_NextVisibleItem(int Item)
		{
			return WIGInt(m_nHandle, 127, Item, null);
		}
		/// <summary>
		/// Retrieves the handle of previous visible item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of previous visible item.")]
		virtual public int get_PrevVisibleItem(int Item)
		{
			return WIGInt(m_nHandle, 128, Item, null);
		}
		/// <summary>
		/// Checks if the specific item fits the control's client area.
		/// </summary>
		[System.ComponentModel.Description("Checks if the specific item fits the control's client area.")]
		virtual public bool get_IsItemVisible(int Item)
		{
			if (WIGInt(m_nHandle, 129, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves the handle of item that has the focus.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of item that has the focus.")]
		virtual public int FocusItem
		{
			get
			{
				return WIGInt(m_nHandle, 130, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the cell's handle based on a specific column.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the cell's handle based on a specific column.")]
		virtual public int get_ItemCell(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 131, Item, ColIndex);
		}
		/// <summary>
		/// Gets the cell's display value.
		/// </summary>
		[System.ComponentModel.Description("Gets the cell's display value.")]
		virtual public string get_CellCaption(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 132, Item, ColIndex, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Retrieves or sets the cell's background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's background color.")]
		virtual public System.Drawing.Color get_CellBackColor(int Item, object ColIndex)
		{
			return System.Drawing.ColorTranslator.FromOle(WIGInt(m_nHandle, 133, Item, ColIndex));
		}
		/// <summary>
		/// Retrieves or sets the cell's background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's background color.")]
		virtual public void set_CellBackColor(int Item, object ColIndex, System.Drawing.Color pVal)
		{
			WISInt(m_nHandle, 133, Item, ColIndex, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Retrieves or sets the cell's background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's background color.")]
		virtual public int get_CellBackColor32(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 133, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets the cell's background color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's background color.")]
		virtual public void set_CellBackColor32(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 133, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets the cell's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's foreground color.")]
		virtual public System.Drawing.Color get_CellForeColor(int Item, object ColIndex)
		{
			return System.Drawing.ColorTranslator.FromOle(WIGInt(m_nHandle, 134, Item, ColIndex));
		}
		/// <summary>
		/// Retrieves or sets the cell's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's foreground color.")]
		virtual public void set_CellForeColor(int Item, object ColIndex, System.Drawing.Color pVal)
		{
			WISInt(m_nHandle, 134, Item, ColIndex, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Retrieves or sets the cell's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's foreground color.")]
		virtual public int get_CellForeColor32(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 134, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets the cell's foreground color.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's foreground color.")]
		virtual public void set_CellForeColor32(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 134, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in bold.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in bold.")]
		virtual public bool get_CellBold(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 135, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in bold.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in bold.")]
		virtual public void set_CellBold(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 135, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in italic.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in italic.")]
		virtual public bool get_CellItalic(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 136, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in italic.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in italic.")]
		virtual public void set_CellItalic(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 136, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in underline.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in underline.")]
		virtual public bool get_CellUnderline(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 137, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in underline
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in underline")]
		virtual public void set_CellUnderline(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 137, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in strikeout.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in strikeout.")]
		virtual public bool get_CellStrikeOut(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 138, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cell's caption should appear in strikeout
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cell's caption should appear in strikeout")]
		virtual public void set_CellStrikeOut(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 138, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Returns or sets a value that determines whether a cell can respond to user-generated events.
		/// </summary>
		[System.ComponentModel.Description("Returns or sets a value that determines whether a cell can respond to user-generated events.")]
		virtual public bool get_CellEnabled(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 139, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns or sets a value that determines whether a cell can respond to user-generated events.
		/// </summary>
		[System.ComponentModel.Description("Returns or sets a value that determines whether a cell can respond to user-generated events.")]
		virtual public void set_CellEnabled(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 139, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets the extra data for a specific cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the extra data for a specific cell.")]
		virtual public object get_CellData(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 140, Item, ColIndex, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Retrieves or sets the extra data for a specific cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the extra data for a specific cell.")]
		virtual public void set_CellData(int Item, object ColIndex, object pVal)
		{
			WISVar(m_nHandle, 140, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets a text that is used to show the tooltip's cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a text that is used to show the tooltip's cell.")]
		virtual public string get_CellToolTip(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 141, Item, ColIndex, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Retrieves or sets a text that is used to show the tooltip's cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a text that is used to show the tooltip's cell.")]
		virtual public void set_CellToolTip(int Item, object ColIndex, string pVal)
		{
			WISVar(m_nHandle, 141, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell's caption is painted using one or more lines.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell's caption is painted using one or more lines.")]
		virtual public bool get_CellSingleLine(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 142, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell's caption is painted using one or more lines.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell's caption is painted using one or more lines.")]
		virtual public void set_CellSingleLine(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 142, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a checkbox or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a checkbox or not.")]
		virtual public bool get_CellHasCheckBox(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 143, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a checkbox or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a checkbox or not.")]
		virtual public void set_CellHasCheckBox(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 143, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a radio button or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a radio button or not.")]
		virtual public bool get_CellHasRadioButton(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 144, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a radio button or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a radio button or not.")]
		virtual public void set_CellHasRadioButton(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 144, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a push button or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a push button or not.")]
		virtual public bool get_CellHasButton(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 145, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell has associated a push button or not.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell has associated a push button or not.")]
		virtual public void set_CellHasButton(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 145, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value indicating the radio group where the cell is contained.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating the radio group where the cell is contained.")]
		virtual public int get_CellRadioGroup(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 146, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets a value indicating the radio group where the cell is contained.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating the radio group where the cell is contained.")]
		virtual public void set_CellRadioGroup(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 146, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets the cell's state. Has effect only for check and radio cells.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's state. Has effect only for check and radio cells.")]
		virtual public int get_CellState(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 147, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets the cell's state. Has effect only for check and radio cells.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's state. Has effect only for check and radio cells.")]
		virtual public void set_CellState(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 147, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets the cell's state. Has effect only for check and radio cells.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's state. Has effect only for check and radio cells.")]
		virtual public int get_CellItem(int Cell)
		{
			return WIGInt(m_nHandle, 148, Cell, null);
		}
		/// <summary>
		/// Retrieves or sets an Image that is displayed on the cell's area.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets an Image that is displayed on the cell's area.")]
		virtual public int get_CellImage(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 149, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets an Image that is displayed on the cell's area.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets an Image that is displayed on the cell's area.")]
		virtual public void set_CellImage(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 149, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Selects or unselects a specific item.
		/// </summary>
		[System.ComponentModel.Description("Selects or unselects a specific item.")]
		virtual public bool get_SelectItem(int Item)
		{
			if (WIGInt(m_nHandle, 150, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Selects or unselects a specific item.
		/// </summary>
		[System.ComponentModel.Description("Selects or unselects a specific item.")]
		virtual public void set_SelectItem(int Item, bool pVal)
		{
			WISInt(m_nHandle, 150, Item, null, (pVal == true ? 1 : 0));
		}
		/// <summary>
		/// Selects or unselects a specific item.
		/// </summary>
		[System.ComponentModel.Description("Selects or unselects a specific item.")]
		virtual public int SelectItem
		{
			get
			{
				// This reads selected index 0, so it returns only the first selected item even
				// when several are selected.
				return get_SelectedItem(0);
			}
			set
			{
				// Setting this only adds a selection (true). It never unselects.
				set_SelectItem(value, true);
			}
		}
		/// <summary>
		/// Counts the number of items that are selected into control.
		/// </summary>
		[System.ComponentModel.Description("Counts the number of items that are selected into control.")]
		virtual public int SelectCount
		{
			get
			{
				return WIGInt(m_nHandle, 151, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the selected item's handle given its index in selected items collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the selected item's handle given its index in selected items collection.")]
		virtual public int get_SelectedItem(int Index)
		{
			return WIGInt(m_nHandle, 152, Index, null);
		}
		/// <summary>
		/// Adds an expand button to left side of the item even if the item has no child items.
		/// </summary>
		[System.ComponentModel.Description("Adds an expand button to left side of the item even if the item has no child items.")]
		virtual public bool get_ItemHasChildren(int Item)
		{
			if (WIGInt(m_nHandle, 153, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Adds an expand button to left side of the item even if the item has no child items.
		/// </summary>
		[System.ComponentModel.Description("Adds an expand button to left side of the item even if the item has no child items.")]
		virtual public void set_ItemHasChildren(int Item, bool pVal)
		{
			WISInt(m_nHandle, 153, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves the number of visible items.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the number of visible items.")]
		virtual public int VisibleCount
		{
			get
			{
				return WIGInt(m_nHandle, 154, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the cell's handle that is checked on a specific radio group.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the cell's handle that is checked on a specific radio group.")]
		virtual public int get_CellChecked(int RadioGroup)
		{
			return WIGInt(m_nHandle, 155, RadioGroup, null);
		}
		/// <summary>
		/// Retrieves the handle of the last visible item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the last visible item.")]
		virtual public int LastVisibleItem
		{
			get
			{
				// This sends 0 in the Item slot, which is the same as get_LastVisibleItem(false).
				return WIGInt(m_nHandle, 157, 0, null);
			}
		}
		/// <summary>
		/// Retrieves the handle of the last visible item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the last visible item.")]
		virtual public int get_LastVisibleItem(bool Partially)
		{
			// This uses the same ID as LastVisibleItem. The Item slot carries the Partially flag
			// (1 or 0), and the parameterless property sends 0.
			return WIGInt(m_nHandle, 157, (Partially == true ? 1 : 0), null);
		}
		/// <summary>
		/// Retrieves a value indicating whether the SetParent method can be accomplished.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a value indicating whether the SetParent method can be accomplished.")]
		virtual public bool AcceptSetParent(int Item, int NewParent)
		{
			// NewParent is passed as the column argument, boxed as an object, because this entry
			// point has no second integer slot.
			if (WIGInt(m_nHandle, 159, Item, NewParent) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Finds an item, looking for Caption in ColIndex colum. The searching starts at StartIndex item.
		/// </summary>
		[System.ComponentModel.Description("Finds an item, looking for Caption in ColIndex colum. The searching starts at StartIndex item.")]
		virtual public int get_FindItem(object Value, object ColIndex, int StartIndex)
		{
			return WIGInt2(m_nHandle, 160, Value, ColIndex, StartIndex, null, null, null);
		}
		/// <summary>
		/// Finds an item, looking for Caption in ColIndex colum. The searching starts at StartIndex item.
		/// </summary>
		[System.ComponentModel.Description("Finds an item, looking for Caption in ColIndex colum. The searching starts at StartIndex item.")]
		virtual public int get_FindItem(object Value, object ColIndex)
		{
			// The search starts at index 0 when no start is given.
			return WIGInt2(m_nHandle, 160, Value, ColIndex, 0, null, null, null);
		}
		/// <summary>
		/// Retrieves the item's ActiveX object associated, if the item was previously created by InsertControlItem property.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the item's ActiveX object associated, if the item was previously created by InsertControlItem property.")]
		virtual public object get_ItemObject(int Item)
		{
			object vResult = null;
			WIGVar(m_nHandle, 161, Item, null, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Specifies the item's appearance when the item hosts an ActiveX control.
		/// </summary>
		[System.ComponentModel.Description("Specifies the item's appearance when the item hosts an ActiveX control.")]
		virtual public AppearanceEnum get_ItemAppearance(int Item)
		{
			return (AppearanceEnum)(WIGInt(m_nHandle, 162, Item, null));
		}
		/// <summary>
		/// Specifies the item's appearance when the item hosts an ActiveX control.
		/// </summary>
		[System.ComponentModel.Description("Specifies the item's appearance when the item hosts an ActiveX control.")]
		virtual public void set_ItemAppearance(int Item, AppearanceEnum pVal)
		{
			WISInt(m_nHandle, 162, Item, null, (int)pVal);
		}
		/// <summary>
		/// Retrieves the window's handle that hosts an ActiveX control when the item was created using InsertControlItem method.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the window's handle that hosts an ActiveX control when the item was created using InsertControlItem method.")]
		virtual public int get_ItemWindowHost(int Item)
		{
			return WIGInt(m_nHandle, 163, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates a combination of window styles used to create the ActiveX window host.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates a combination of window styles used to create the ActiveX window host.")]
		virtual public int get_ItemWindowHostCreateStyle(int Item)
		{
			return WIGInt(m_nHandle, 164, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates a combination of window styles used to create the ActiveX window host.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates a combination of window styles used to create the ActiveX window host.")]
		virtual public void set_ItemWindowHostCreateStyle(int Item, int pVal)
		{
			WISInt(m_nHandle, 164, Item, null, pVal);
		}
		/// <summary>
		/// Gets the cell's display value.
		/// </summary>
		[System.ComponentModel.Description("Gets the cell's display value.")]
		virtual public string get_ItemControlID(int Item)
		{
			object vResult = null;
			WIGVar(m_nHandle, 165, Item, null, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Retrieves the handle of the item given its index in Items collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the item given its index in Items collection.")]
		virtual public int this[int Index]
		{
			get
			{
				// ID 0 maps a collection index to an item handle. get_ItemToIndex (169) does the
				// reverse.
				return WIGInt(m_nHandle, 0, Index, null);
			}
		}
		/// <summary>
		/// Retrieves the handle of the item given its index in Items collection.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the item given its index in Items collection.")]
		virtual public int get_ItemByIndex(int Index)
		{
			// This only forwards to the indexer.
			return this[Index];
		}
		/// <summary>
		/// Returns the fully qualified path of the referenced item in the control.
		/// </summary>
		[System.ComponentModel.Description("Returns the fully qualified path of the referenced item in the control.")]
		virtual public string get_FullPath(int Item)
		{
			object vResult = null;
			WIGVar(m_nHandle, 166, Item, null, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Returns or sets the delimiter character used for the path returned by the FullPath and FindPath properties.
		/// </summary>
		[System.ComponentModel.Description("Returns or sets the delimiter character used for the path returned by the FullPath and FindPath properties.")]
		virtual public string PathSeparator
		{
			get
			{
				object vResult = null;
				WIGVar(m_nHandle, 167, 0, null, ref vResult);
				return vResult.ToString();
			}
			set
			{
				WISVar(m_nHandle, 167, 0, null, value);
			}
		}
		/// <summary>
		/// Finds an item given its path.
		/// </summary>
		[System.ComponentModel.Description("Finds an item given its path.")]
		virtual public int FindPath(string Path)
		{
			return WIGInt2(m_nHandle, 168, Path, null, null, null, null, null);
		}
		/// <summary>
		/// Retrieves the index of item into Items collection given its handle.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the index of item into Items collection given its handle.")]
		virtual public int get_ItemToIndex(int Item)
		{
			return WIGInt(m_nHandle, 169, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the Picture object displayed by the cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the Picture object displayed by the cell.")]
		virtual public object get_CellPicture(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 170, Item, ColIndex, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the Picture object displayed by the cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the Picture object displayed by the cell.")]
		virtual public void set_CellPicture(int Item, object ColIndex, object pVal)
		{
			// The picture goes through IPDH.TRYImage before it is sent, not as the raw argument.
			WISVar(m_nHandle, 170, Item, ColIndex, IPDH.TRYImage(pVal));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the item's position in the children list.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the item's position in the children list.")]
		virtual public int get_ItemPosition(int Item)
		{
			return WIGInt(m_nHandle, 172, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the item's position in the children list.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the item's position in the children list.")]
		virtual public void set_ItemPosition(int Item, int pVal)
		{
			WISInt(m_nHandle, 172, Item, null, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell's button fits the cell's caption.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell's button fits the cell's caption.")]
		virtual public bool get_CellButtonAutoWidth(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 173, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value indicating whether the cell's button fits the cell's caption.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value indicating whether the cell's button fits the cell's caption.")]
		virtual public void set_CellButtonAutoWidth(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 173, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the item's width while it contains an ActiveX control.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the item's width while it contains an ActiveX control.")]
		virtual public int get_ItemWidth(int Item)
		{
			return WIGInt(m_nHandle, 174, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the item's width while it contains an ActiveX control.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the item's width while it contains an ActiveX control.")]
		virtual public void set_ItemWidth(int Item, int pVal)
		{
			WISInt(m_nHandle, 174, Item, null, pVal);
		}
		/// <summary>
		/// Finds the item giving its data.
		/// </summary>
		[System.ComponentModel.Description("Finds the item giving its data.")]
		virtual public int get_FindItemData(object UserData, int StartIndex)
		{
			// Unlike FindItem, StartIndex goes in the second slot here.
			return WIGInt2(m_nHandle, 175, UserData, StartIndex, null, null, null, null);
		}
		/// <summary>
		/// Finds the item giving its data.
		/// </summary>
		[System.ComponentModel.Description("Finds the item giving its data.")]
		virtual public int get_FindItemData(object UserData)
		{
			// The data search starts at index 0 in this overload.
			return WIGInt2(m_nHandle, 175, UserData, 0, null, null, null, null);
		}
		/// <summary>
		/// Specifies whether the cell's is highlighted when the cursor mouse is over the cell.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the cell's is highlighted when the cursor mouse is over the cell.")]
		virtual public bool get_CellHyperLink(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 176, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Specifies whether the cell's is highlighted when the cursor mouse is over the cell.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the cell's is highlighted when the cursor mouse is over the cell.")]
		virtual public void set_CellHyperLink(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 176, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates how the cell's caption is vertically aligned.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates how the cell's caption is vertically aligned.")]
		virtual public VAlignmentEnum get_CellVAlignment(int Item, object ColIndex)
		{
			return (VAlignmentEnum)(WIGInt(m_nHandle, 177, Item, ColIndex));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates how the cell's caption is vertically aligned.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates how the cell's caption is vertically aligned.")]
		virtual public void set_CellVAlignment(int Item, object ColIndex, VAlignmentEnum pVal)
		{
			WISInt(m_nHandle, 177, Item, ColIndex, (int)pVal);
		}
		/// <summary>
		/// Retrieves or sets the item's font.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the item's font.")]
		virtual public System.Drawing.Font get_ItemFont(int Item)
		{
			// The native value is treated as a font handle (HFONT) and wrapped in a new managed
			// Font.
			return System.Drawing.Font.FromHfont(new IntPtr(WIGInt(m_nHandle, 178, Item, null)));
		}
		/// <summary>
		/// Retrieves or sets the item's font.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the item's font.")]
		virtual public void set_ItemFont(int Item, System.Drawing.Font pVal)
		{
			// The managed font is turned into a new GDI handle, passed as a 32-bit integer and
			// freed once sent.
			IntPtr hFont = pVal.ToHfont();
			WISInt(m_nHandle, 178, Item, null, hFont.ToInt32());
			exg2antt.FreeHfont(hFont);
		}
		/// <summary>
		/// Retrieves or sets the cell's font.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's font.")]
		virtual public System.Drawing.Font get_CellFont(int Item, object ColIndex)
		{
			// The returned integer is treated as an HFONT and rebuilt into a managed Font.
			return System.Drawing.Font.FromHfont(new IntPtr(WIGInt(m_nHandle, 179, Item, ColIndex)));
		}
		/// <summary>
		/// Retrieves or sets the cell's font.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets the cell's font.")]
		virtual public void set_CellFont(int Item, object ColIndex, System.Drawing.Font pVal)
		{
			// This converts the font the same way as set_ItemFont, with a new HFONT truncated to
			// 32 bits and freed once sent.
			IntPtr hFont = pVal.ToHfont();
			WISInt(m_nHandle, 179, Item, ColIndex, hFont.ToInt32());
			exg2antt.FreeHfont(hFont);
		}
		/// <summary>
		/// Specifies how the cell's caption is displayed.
		/// </summary>
		[System.ComponentModel.Description("Specifies how the cell's caption is displayed.")]
		virtual public ValueFormatEnum get_CellValueFormat(int Item, object ColIndex)
		{
			return (ValueFormatEnum)(WIGInt(m_nHandle, 180, Item, ColIndex));
		}
		/// <summary>
		/// Specifies how the cell's caption is displayed.
		/// </summary>
		[System.ComponentModel.Description("Specifies how the cell's caption is displayed.")]
		virtual public void set_CellValueFormat(int Item, object ColIndex, ValueFormatEnum pVal)
		{
			WISInt(m_nHandle, 180, Item, ColIndex, (int)pVal);
		}
		/// <summary>
		/// Specifies an additional list of icons shown in the cell
		/// </summary>
		[System.ComponentModel.Description("Specifies an additional list of icons shown in the cell")]
		virtual public string get_CellImages(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 181, Item, ColIndex, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Specifies an additional list of icons shown in the cell
		/// </summary>
		[System.ComponentModel.Description("Specifies an additional list of icons shown in the cell")]
		virtual public void set_CellImages(int Item, object ColIndex, string pVal)
		{
			WISVar(m_nHandle, 181, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the alignment of the cell's caption.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the alignment of the cell's caption.")]
		virtual public AlignmentEnum get_CellHAlignment(int Item, object ColIndex)
		{
			return (AlignmentEnum)(WIGInt(m_nHandle, 182, Item, ColIndex));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the alignment of the cell's caption.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the alignment of the cell's caption.")]
		virtual public void set_CellHAlignment(int Item, object ColIndex, AlignmentEnum pVal)
		{
			WISInt(m_nHandle, 182, Item, ColIndex, (int)pVal);
		}
		/// <summary>
		/// Clears the cell's alignment.
		/// </summary>
		[System.ComponentModel.Description("Clears the cell's alignment.")]
		virtual public void ClearCellHAlignment(int Item, object ColIndex)
		{
			WISInt(m_nHandle, 183, Item, ColIndex, 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the maximum height when the item's height is variable
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the maximum height when the item's height is variable")]
		virtual public int get_ItemMaxHeight(int Item)
		{
			return WIGInt(m_nHandle, 184, Item, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the maximum height when the item's height is variable
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the maximum height when the item's height is variable")]
		virtual public void set_ItemMaxHeight(int Item, int pVal)
		{
			WISInt(m_nHandle, 184, Item, null, pVal);
		}
		/// <summary>
		/// Specifies the number of items fixed on the top or bottom side of the control.
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of items fixed on the top or bottom side of the control.")]
		virtual public int get_LockedItemCount(VAlignmentEnum Alignment)
		{
			// The alignment enum is sent as its integer value in the item slot.
			return WIGInt(m_nHandle, 185, (int)Alignment, null);
		}
		/// <summary>
		/// Specifies the number of items fixed on the top or bottom side of the control.
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of items fixed on the top or bottom side of the control.")]
		virtual public void set_LockedItemCount(VAlignmentEnum Alignment, int pVal)
		{
			WISInt(m_nHandle, 185, (int)Alignment, null, pVal);
		}
		/// <summary>
		/// Retrieves the handle of the locked item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the handle of the locked item.")]
		virtual public int get_LockedItem(VAlignmentEnum Alignment, int Index)
		{
			// Index travels in the column slot, and the alignment is cast to int in the item slot.
			return WIGInt(m_nHandle, 186, (int)Alignment, Index);
		}
		/// <summary>
		/// Returns a value that indicates whether the item is locked or unlocked.
		/// </summary>
		[System.ComponentModel.Description("Returns a value that indicates whether the item is locked or unlocked.")]
		virtual public bool get_IsItemLocked(int Item)
		{
			if (WIGInt(m_nHandle, 187, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Specifies whether the item acts like a divider item. The value indicates the index of column used to define the divider's title.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the item acts like a divider item. The value indicates the index of column used to define the divider's title.")]
		virtual public int get_ItemDivider(int Item)
		{
			return WIGInt(m_nHandle, 188, Item, null);
		}
		/// <summary>
		/// Specifies whether the item acts like a divider item. The value indicates the index of column used to define the divider's title.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the item acts like a divider item. The value indicates the index of column used to define the divider's title.")]
		virtual public void set_ItemDivider(int Item, int pVal)
		{
			WISInt(m_nHandle, 188, Item, null, pVal);
		}
		/// <summary>
		/// Defines the type of line in the divider item.
		/// </summary>
		[System.ComponentModel.Description("Defines the type of line in the divider item.")]
		virtual public DividerLineEnum get_ItemDividerLine(int Item)
		{
			return (DividerLineEnum)(WIGInt(m_nHandle, 189, Item, null));
		}
		/// <summary>
		/// Defines the type of line in the divider item.
		/// </summary>
		[System.ComponentModel.Description("Defines the type of line in the divider item.")]
		virtual public void set_ItemDividerLine(int Item, DividerLineEnum pVal)
		{
			WISInt(m_nHandle, 189, Item, null, (int)pVal);
		}
		/// <summary>
		/// Defines the type of line in the divider item.
		/// </summary>
		[System.ComponentModel.Description("Defines the type of line in the divider item.")]
		virtual public DividerAlignmentEnum get_ItemDividerLineAlignment(int Item)
		{
			return (DividerAlignmentEnum)(WIGInt(m_nHandle, 190, Item, null));
		}
		/// <summary>
		/// Defines the type of line in the divider item.
		/// </summary>
		[System.ComponentModel.Description("Defines the type of line in the divider item.")]
		virtual public void set_ItemDividerLineAlignment(int Item, DividerAlignmentEnum pVal)
		{
			WISInt(m_nHandle, 190, Item, null, (int)pVal);
		}
		/// <summary>
		/// Merges a list of cells.
		/// </summary>
		[System.ComponentModel.Description("Merges a list of cells.")]
		virtual public void MergeCells(object Cell1, object Cell2, object Options)
		{
			// The integer result is discarded.
			WIGInt2(m_nHandle, 191, Cell1, Cell2, Options, null, null, null);
		}
		/// <summary>
		/// Merges a list of cells.
		/// </summary>
		[System.ComponentModel.Description("Merges a list of cells.")]
		virtual public void MergeCells(object Cell1, object Cell2)
		{
			// Options are sent as null.
			MergeCells(Cell1, Cell2, null);
		}
		/// <summary>
		/// Unmerges a list of cells.
		/// </summary>
		[System.ComponentModel.Description("Unmerges a list of cells.")]
		virtual public void UnmergeCells(object Cell)
		{
			WIGInt2(m_nHandle, 192, Cell, null, null, null, null, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the index of the cell that's merged to
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the index of the cell that's merged to")]
		virtual public object get_CellMerge(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 193, Item, ColIndex, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the index of the cell that's merged to
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the index of the cell that's merged to")]
		virtual public void set_CellMerge(int Item, object ColIndex, object pVal)
		{
			WISVar(m_nHandle, 193, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Selects items by position.
		/// </summary>
		[System.ComponentModel.Description("Selects items by position.")]
		virtual public object SelectPos
		{
			get
			{
				object vResult = null;
				WIGVar(m_nHandle, 194, 0, null, ref vResult);
				return vResult;
			}
			set
			{
				WISVar(m_nHandle, 194, 0, null, value);
			}
		}
		/// <summary>
		/// Splits a cell, and returns the inner created cell.
		/// </summary>
		[System.ComponentModel.Description("Splits a cell, and returns the inner created cell.")]
		virtual public int get_SplitCell(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 195, Item, ColIndex, ref vResult);
			// This is an unboxing cast, so the returned value must be a boxed int. A null or
			// another numeric type throws.
			return (int)vResult;
		}
		/// <summary>
		/// Unsplits a cell.
		/// </summary>
		[System.ComponentModel.Description("Unsplits a cell.")]
		virtual public void UnsplitCell(int Item, object ColIndex)
		{
			WISInt(m_nHandle, 196, Item, ColIndex, 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the width of the inner cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the width of the inner cell.")]
		virtual public int get_CellWidth(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 197, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the width of the inner cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the width of the inner cell.")]
		virtual public void set_CellWidth(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 197, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves the parent of an inner cell.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the parent of an inner cell.")]
		virtual public int get_CellParent(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 198, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves the inner cell
		/// </summary>
		[System.ComponentModel.Description("Retrieves the inner cell")]
		virtual public int get_InnerCell(int Item, object ColIndex, int Index)
		{
			return WIGInt2(m_nHandle, 199, Item, ColIndex, Index, null, null, null);
		}
		/// <summary>
		/// Specifies whether the user can select the item.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can select the item.")]
		virtual public bool get_SelectableItem(int Item)
		{
			if (WIGInt(m_nHandle, 200, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Specifies whether the user can select the item.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can select the item.")]
		virtual public void set_SelectableItem(int Item, bool pVal)
		{
			WISInt(m_nHandle, 200, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether a user can resize the item at run-time.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether a user can resize the item at run-time.")]
		virtual public bool get_ItemAllowSizing(int Item)
		{
			if (WIGInt(m_nHandle, 205, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether a user can resize the item at run-time.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether a user can resize the item at run-time.")]
		virtual public void set_ItemAllowSizing(int Item, bool pVal)
		{
			WISInt(m_nHandle, 205, Item, null, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Specifies whether a column's editor is visible or hidden into the cell.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a column's editor is visible or hidden into the cell.")]
		virtual public bool get_CellEditorVisible(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 206, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Specifies whether a column's editor is visible or hidden into the cell.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a column's editor is visible or hidden into the cell.")]
		virtual public void set_CellEditorVisible(int Item, object ColIndex, bool pVal)
		{
			WISInt(m_nHandle, 206, Item, ColIndex, pVal == true ? 1 : 0);
		}
		/// <summary>
		/// Creates an gets the cell's built-in editor.
		/// </summary>
		[System.ComponentModel.Description("Creates an gets the cell's built-in editor.")]
		virtual public Editor get_CellEditor(int Item, object ColIndex)
		{
			// The integer from the native side is wrapped as the editor's handle. A new Editor
			// object is created on every call.
			return new Editor(new IntPtr(WIGInt(m_nHandle, 207, Item, ColIndex)));
		}
		/// <summary>
		/// Creates an gets the cell's built-in editor.
		/// </summary>
		[System.ComponentModel.Description("Creates an gets the cell's built-in editor.")]
		virtual public void DeleteCellEditor(int Item, object ColIndex)
		{
			WISInt(m_nHandle, 208, Item, ColIndex, 0);
		}
		/// <summary>
		/// Specifies whether a cell has a built-in editor.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a cell has a built-in editor.")]
		virtual public bool get_HasCellEditor(int Item, object ColIndex)
		{
			if (WIGInt(m_nHandle, 209, Item, ColIndex) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Specifies the cell's value.
		/// </summary>
		[System.ComponentModel.Description("Specifies the cell's value.")]
		virtual public object get_CellValue(int Item, object ColIndex)
		{
			object vResult = null;
			WIGVar(m_nHandle, 210, Item, ColIndex, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Specifies the cell's value.
		/// </summary>
		[System.ComponentModel.Description("Specifies the cell's value.")]
		virtual public void set_CellValue(int Item, object ColIndex, object pVal)
		{
			WISVar(m_nHandle, 210, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Checks whether the item is included in the control's filter.
		/// </summary>
		[System.ComponentModel.Description("Checks whether the item is included in the control's filter.")]
		virtual public bool get_ItemFiltered(int Item)
		{
			if (WIGInt(m_nHandle, 215, Item, null) == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Selects all items.
		/// </summary>
		[System.ComponentModel.Description("Selects all items.")]
		virtual public void SelectAll()
		{
			WISInt(m_nHandle, 220, 0, null, 0);
		}
		/// <summary>
		/// Unselects all items.
		/// </summary>
		[System.ComponentModel.Description("Unselects all items.")]
		virtual public void UnselectAll()
		{
			WISInt(m_nHandle, 221, 0, null, 0);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the width of the cell's picture.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the width of the cell's picture.")]
		virtual public int get_CellPictureWidth(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 222, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the width of the cell's picture.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the width of the cell's picture.")]
		virtual public void set_CellPictureWidth(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 222, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the height of the cell's picture.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the height of the cell's picture.")]
		virtual public int get_CellPictureHeight(int Item, object ColIndex)
		{
			return WIGInt(m_nHandle, 223, Item, ColIndex);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the height of the cell's picture.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the height of the cell's picture.")]
		virtual public void set_CellPictureHeight(int Item, object ColIndex, int pVal)
		{
			WISInt(m_nHandle, 223, Item, ColIndex, pVal);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		internal virtual void addBar(int Item, object BarName, object DateStart, object DateEnd, object Key, object Text)
		{
			// The result is discarded, so callers get no handle or status back for the new bar.
			WIGInt2(m_nHandle, 201, Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, object BarName, object DateStart, object DateEnd, object Key, object Text)
		{
			// This is the only public path that takes untyped values. The typed overloads below
			// all call addBar with the same slot order.
			addBar(Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, DateTime DateStart, DateTime DateEnd, String Key, String Text)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, object DateStart, object DateEnd, String Key, String Text)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, DateTime DateStart, DateTime DateEnd, String Key, String Text)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, object DateStart, object DateEnd, String Key, String Text)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, Text);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, object DateStart, object DateEnd, object Key)
		{
			// Text is sent as null when the overload does not take it.
			addBar(Item, BarName, DateStart, DateEnd, Key, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, object DateStart, object DateEnd, object Key)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, DateTime DateStart, DateTime DateEnd, object Key)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, DateTime DateStart, DateTime DateEnd, object Key)
		{
			addBar(Item, BarName, DateStart, DateEnd, Key, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, object DateStart, object DateEnd)
		{
			// Key and Text are both sent as null here.
			addBar(Item, BarName, DateStart, DateEnd, null, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, object DateStart, object DateEnd)
		{
			addBar(Item, BarName, DateStart, DateEnd, null, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, string BarName, DateTime DateStart, DateTime DateEnd)
		{
			addBar(Item, BarName, DateStart, DateEnd, null, null);
		}
		/// <summary>
		/// Adds a bar to an item.
		/// </summary>
		[System.ComponentModel.Description("Adds a bar to an item.")]
		virtual public void AddBar(int Item, int BarName, DateTime DateStart, DateTime DateEnd)
		{
			addBar(Item, BarName, DateStart, DateEnd, null, null);
		}
		/// <summary>
		/// Removes a bar from an item.
		/// </summary>
		[System.ComponentModel.Description("Removes a bar from an item.")]
		virtual public void RemoveBar(int Item, object Key)
		{
			WIGInt2(m_nHandle, 202, Item, Key, null, null, null, null);
		}
		/// <summary>
		/// Removes a bar from an item.
		/// </summary>
		[System.ComponentModel.Description("Removes a bar from an item.")]
		virtual public void RemoveBar(int Item)
		{
			// The key is sent as null. The native side decides which bar that means.
			RemoveBar(Item, null);
		}
		/// <summary>
		/// Clears the bars from the item.
		/// </summary>
		[System.ComponentModel.Description("Clears the bars from the item.")]
		virtual public void ClearBars(int Item)
		{
			WIGInt2(m_nHandle, 203, Item, null, null, null, null, null);
		}
		/// <summary>
		/// Gets or sets a bar property.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a bar property.")]
		virtual public object get_ItemBar(int Item, object Key, ItemBarPropertyEnum Property)
		{
			object vResult = null;
			// The property enum is boxed into the second variant slot after the key.
			WIGVar2(m_nHandle, 204, Item, Key, Property, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Gets or sets a bar property.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a bar property.")]
		virtual public void set_ItemBar(int Item, object Key, ItemBarPropertyEnum Property, object pVal)
		{
			// This is the same ID and slot layout as get_ItemBar. Every set_Bar* wrapper below
			// goes through it.
			WISVar2(m_nHandle, 204, Item, Key, Property, pVal);
		}
		/// <summary>
		/// Links a bar to another.
		/// </summary>
		[System.ComponentModel.Description("Links a bar to another.")]
		virtual public void AddLink(object LinkKey, int StartItem, object StartBarKey, int EndItem, object EndBarKey)
		{
			// The order is link key, start item, start bar, end item, end bar. Swapping the items
			// reverses the link.
			WIGInt2(m_nHandle, 211, LinkKey, StartItem, StartBarKey, EndItem, EndBarKey, null);
		}
		/// <summary>
		/// Removes a link.
		/// </summary>
		[System.ComponentModel.Description("Removes a link.")]
		virtual public void RemoveLink(object LinkKey)
		{
			WIGInt2(m_nHandle, 212, LinkKey, null, null, null, null, null);
		}
		/// <summary>
		/// Removes the links that goes or ends on the specified bar.
		/// </summary>
		[System.ComponentModel.Description("Removes the links that goes or ends on the specified bar.")]
		virtual public void RemoveLinksOf(int Item, object BarKey)
		{
			WIGInt2(m_nHandle, 231, Item, BarKey, null, null, null, null);
		}
		/// <summary>
		/// Clears all links in the chart.
		/// </summary>
		[System.ComponentModel.Description("Clears all links in the chart.")]
		virtual public void ClearLinks()
		{
			WIGInt2(m_nHandle, 213, null, null, null, null, null, null);
		}
		/// <summary>
		/// Gets or sets a property for a link.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a property for a link.")]
		virtual public object get_Link(object LinkKey, LinkPropertyEnum Property)
		{
			object vResult = null;
			// Links are addressed only by key, so the item argument is always 0 here.
			WIGVar2(m_nHandle, 214, 0, LinkKey, Property, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Gets or sets a property for a link.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a property for a link.")]
		virtual public void set_Link(object LinkKey, LinkPropertyEnum Property, object pVal)
		{
			// Item is 0 because the link key alone identifies the link.
			WISVar2(m_nHandle, 214, 0, LinkKey, Property, pVal);
		}
		/// <summary>
		/// Gets the key of the first bar in the item.
		/// </summary>
		[System.ComponentModel.Description("Gets the key of the first bar in the item.")]
		virtual public object get_FirstItemBar(int Item)
		{
			object vResult = null;
			WIGVar(m_nHandle, 216, Item, null, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Gets the key of the next bar in the item.
		/// </summary>
		[System.ComponentModel.Description("Gets the key of the next bar in the item.")]
		virtual public object get_NextItemBar(int Item, object Key)
		{
			object vResult = null;
			WIGVar(m_nHandle, 217, Item, Key, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Gets the key of the first link.
		/// </summary>
		[System.ComponentModel.Description("Gets the key of the first link.")]
		virtual public object get_FirstLink()
		{
			object vResult = null;
			WIGVar(m_nHandle, 218, 0, null, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Gets the key of the next link.
		/// </summary>
		[System.ComponentModel.Description("Gets the key of the first link.")]
		virtual public object get_NextLink(object LinkKey)
		{
			object vResult = null;
			WIGVar(m_nHandle, 219, 0, LinkKey, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Groups two bars.
		/// </summary>
		[System.ComponentModel.Description("Groups two bars.")]
		virtual public void GroupBars(int ItemA, object KeyA, bool StartA, int ItemB, object KeyB, bool StartB)
		{
			// The booleans are boxed as objects. The sixth slot is StartB, so this overload cannot
			// pass options.
			WIGInt2(m_nHandle, 224, ItemA, KeyA, StartA, ItemB, KeyB, StartB);
		}
		/// <summary>
		/// Groups two bars.
		/// </summary>
		[System.ComponentModel.Description("Groups two bars.")]
		virtual public void GroupBars(int ItemA, object KeyA, bool StartA, int ItemB, object KeyB, bool StartB, GroupBarsOptionsEnum GroupBarsOptions)
		{
			// This uses the eight-slot entry point so the options enum fits. The last slot is
			// null.
			WIGInt3(m_nHandle, 224, ItemA, KeyA, StartA, ItemB, KeyB, StartB, GroupBarsOptions, null);
		}
		/// <summary>
		/// Groups two bars.
		/// </summary>
		[System.ComponentModel.Description("Groups two bars.")]
		virtual public void GroupBars(int ItemA, object KeyA, bool StartA, int ItemB, object KeyB, bool StartB, GroupBarsOptionsEnum GroupBarsOptions, object Options)
		{
			WIGInt3(m_nHandle, 224, ItemA, KeyA, StartA, ItemB, KeyB, StartB, GroupBarsOptions, Options);
		}
		/// <summary>
		/// Ungroups two bars.
		/// </summary>
		[System.ComponentModel.Description("Ungroups two bars.")]
		virtual public void UngroupBars(int ItemA, object KeyA, int ItemB, object KeyB)
		{
			WIGInt2(m_nHandle, 225, ItemA, KeyA, ItemB, KeyB, null, null);
		}
		/// <summary>
		/// Retrieves a collection of selected objects in the chart.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a collection of selected objects in the chart.")]
		virtual public object get_SelectedObjects(SelectObjectsEnum Objects)
		{
			object vResult = null;
			WIGVar(m_nHandle, 226, (int)Objects, null, ref vResult);
			return vResult;
		}
		/// <summary>
		/// Retrieves a collection of selected bars in the chart.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a collection of selected bars in the chart.")]
		virtual public List<SelectedBar> get_SelectedBars()
		{
			// Only arrays are handled. Any other result, or an empty array, makes the method
			// return null, not an empty list.
			Array ar = get_SelectedObjects(SelectObjectsEnum.exSelectBarsOnly) as Array;
			if ((ar != null) && (ar.Length > 0))
			{
				List<SelectedBar> b = new List<SelectedBar>();
				for (int i = 0; i < ar.Length; i++)
				{
					// Each entry is text with the item handle before the first comma and the bar
					// key after it. The key part loses its first and last characters, so an entry
					// such as 5,"A" gives Item 5 and Key A. Any text after a second comma is
					// ignored.
					String[] ss = ((String)(ar.GetValue(i))).Split(",".ToCharArray());
					// int.Parse throws if the part before the comma is not a plain integer.
					b.Add(new SelectedBar(int.Parse(ss[0]), ss[1].Substring(1,ss[1].Length - 2)));
				}
				return b;
			}
			// Callers must check for null, because no selection gives null and never an empty
			// list.
			return null;
		}
		/// <summary>
		/// Retrieves a collection of selected links in the chart.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a collection of selected links in the chart.")]
		virtual public List<String> get_SelectedLinks()
		{
			Array ar = get_SelectedObjects(SelectObjectsEnum.exSelectLinksOnly) as Array;
			if ((ar != null) && (ar.Length > 0))
			{
				List<String> b = new List<String>();
				for (int i = 0; i < ar.Length; i++)
					b.Add(((String)(ar.GetValue(i))).Substring(1, ((String)(ar.GetValue(i))).Length - 2));
				return b;
			}
			// Callers must check for null, because no selected links gives null and never an empty
			// list.
			return null;
		}
		/// <summary>
		/// Defines the bars that belongs to a summary bar.
		/// </summary>
		[System.ComponentModel.Description("Defines the bars that belongs to a summary bar.")]
		virtual public void DefineSummaryBars(int SummaryItem, object SummaryKey, int ItemAdd, object KeyAdd)
		{
			WIGInt2(m_nHandle, 227, SummaryItem, SummaryKey, ItemAdd, KeyAdd, null, null);
		}
		/// <summary>
		/// Undefines the bars in a summary bar.
		/// </summary>
		[System.ComponentModel.Description("Undefines the bars in a summary bar.")]
		virtual public void UndefineSummaryBars(int SummaryItem, object SummaryKey, int ItemRemove, object KeyRemove)
		{
			WIGInt2(m_nHandle, 228, SummaryItem, SummaryKey, ItemRemove, KeyRemove, null, null);
		}
		/// <summary>
		/// Retrieves the number of visible items in the control.
		/// </summary>
		[System.ComponentModel.Description("Retrieves the number of visible items in the control.")]
		virtual public int VisibleItemCount
		{
			get
			{
				return WIGInt(m_nHandle, 229, 0, null);
			}
		}
		/// <summary>
		/// Gets or sets a value that indicates the formula to specify the use non-working units for the item.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a value that indicates the formula to specify the use non-working units for the item.")]
		virtual public string get_ItemNonworkingUnits(int Item)
		{
			return get_ItemNonworkingUnits(Item, false);
		}
		/// <summary>
		/// Gets or sets a value that indicates the formula to specify the use non-working units for the item.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a value that indicates the formula to specify the use non-working units for the item.")]
		virtual public string get_ItemNonworkingUnits(int Item, bool InsideZoom)
		{
			object vResult = null;
			// InsideZoom is boxed into the column slot. Both overloads without it send false.
			WIGVar(m_nHandle, 230, Item, InsideZoom, ref vResult);
			return vResult.ToString();
		}
		/// <summary>
		/// Gets or sets a value that indicates the formula to specify the use non-working units for the item.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a value that indicates the formula to specify the use non-working units for the item.")]
		virtual public void set_ItemNonworkingUnits(int Item, string pVal)
		{
			set_ItemNonworkingUnits(Item, false, pVal);
		}

		/// <summary>
		/// Gets or sets a value that indicates the formula to specify the use non-working units for the item.
		/// </summary>
		[System.ComponentModel.Description("Gets or sets a value that indicates the formula to specify the use non-working units for the item.")]
		virtual public void set_ItemNonworkingUnits(int Item, bool InsideZoom, string pVal)
		{
			// InsideZoom uses the column slot here, in the same way as the getter.
			WISVar(m_nHandle, 230, Item, InsideZoom, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates whether the cells display associated properties of the bars in the item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates whether the cells display associated properties of the bars in the item.")]
		virtual public bool AllowCellValueToItemBar
		{
			get
			{
				// ID 232 with item 0 and no column reads the control-wide flag. The per-cell form
				// uses a different entry point.
				if (WIGInt(m_nHandle, 232, 0, null) == 0)
				{
					return false;
				}
				return true;
			}
			set
			{
				WISInt(m_nHandle, 232, 0, null, value ? 1 : 0);
			}
		}
		/// <summary>
		/// Indicates whether the cell displays the specified property of the bar.
		/// </summary>
		[System.ComponentModel.Description("Indicates whether the cell displays the specified property of the bar.")]
		virtual public void CellValueToItemBar(int Item, object ColIndex, ItemBarPropertyEnum Property, object Key)
		{
			// This method uses the same ID (232) as AllowCellValueToItemBar but goes through the
			// two-argument entry point, so here the ID means a per-cell setting.
			WISVar2(m_nHandle, 232, Item, ColIndex, Property, Key);
		}
		/// <summary>
		/// Indicates whether the cell displays the specified property of the bar.
		/// </summary>
		[System.ComponentModel.Description("Indicates whether the cell displays the specified property of the bar.")]
		virtual public void CellValueToItemBar(int Item, object ColIndex)
		{
			// A property value of -1 is sent in place of an ItemBarPropertyEnum value, with no
			// key.
			WISVar2(m_nHandle, 232, Item, ColIndex, -1, null);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the name of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the name of the bar")]
		virtual public string get_BarName(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarName);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the name of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the name of the bar")]
		virtual public void set_BarName(int Item, object Key, string pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarName, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the start of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the start of the bar")]
		virtual public DateTime get_BarStart(int Item, object Key)
		{
			// The cast unboxes, so the native value must be a boxed DateTime. Unlike the other bar
			// getters, there is no null default.
			return (DateTime)(get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarStart));
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the start of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the start of the bar")]
		virtual public void set_BarStart(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarStart, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the end of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the end of the bar")]
		virtual public DateTime get_BarEnd(int Item, object Key)
		{
			// This has the same unboxing rule as get_BarStart. A missing value throws instead of
			// returning a default.
			return (DateTime)(get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarEnd));
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the end of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the end of the bar")]
		virtual public void set_BarEnd(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarEnd, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the caption being assigned to the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the caption being assigned to the bar")]
		virtual public string get_BarCaption(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCaption);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the caption being assigned to the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the caption being assigned to the bar")]
		virtual public void set_BarCaption(int Item, object Key, string pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCaption, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the horizontal alignment of the caption inside the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the horizontal alignment of the caption inside the bar")]
		virtual public AlignmentEnum get_BarHAlignCaption(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarHAlignCaption);
			// Convert.ToInt32 accepts any numeric boxing before the enum cast. Null falls back to
			// centre alignment.
			if (v != null)
				return (AlignmentEnum)(Convert.ToInt32(v));
			return AlignmentEnum.CenterAlignment;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the horizontal alignment of the caption inside the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the horizontal alignment of the caption inside the bar")]
		virtual public void set_BarHAlignCaption(int Item, object Key, AlignmentEnum pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarHAlignCaption, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the vertical alignment of the caption inside the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the vertical alignment of the caption inside the bar")]
		virtual public VAlignmentEnum get_BarVAlignCaption(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarVAlignCaption);
			// Null falls back to exMiddle.
			if (v != null)
				return (VAlignmentEnum)(Convert.ToInt32(v));
			return VAlignmentEnum.exMiddle;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the vertical alignment of the caption inside the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the vertical alignment of the caption inside the bar")]
		virtual public void set_BarVAlignCaption(int Item, object Key, VAlignmentEnum pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarVAlignCaption, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the tooltip being shown when the cursor hovers the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the tooltip being shown when the cursor hovers the bar")]
		virtual public string get_BarToolTip(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarToolTip);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the tooltip being shown when the cursor hovers the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the tooltip being shown when the cursor hovers the bar")]
		virtual public void set_BarToolTip(int Item, object Key, string pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarToolTip, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the background color for the area being occupied by the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the background color for the area being occupied by the bar")]
		virtual public System.Drawing.Color get_BarBackColor(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarBackColor);
			if (v != null)
				return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(v));
			// When the control gives null, Color.Black is returned rather than an empty colour.
			return System.Drawing.Color.Black;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the background color for the area being occupied by the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the background color for the area being occupied by the bar")]
		virtual public void set_BarBackColor(int Item, object Key, System.Drawing.Color pVal)
		{
			// This converts to OLE form before storing. The Color getter reads it back with
			// FromOle.
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarBackColor, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the background color for the area being occupied by the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the background color for the area being occupied by the bar")]
		virtual public Int32 get_BarBackColor32(int Item, object Key)
		{
			// This returns the raw stored integer, or 0 when the control gives null.
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarBackColor);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the background color for the area being occupied by the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the background color for the area being occupied by the bar")]
		virtual public void set_BarBackColor32(int Item, object Key, System.Int32 pVal)
		{
			// The integer must already be in OLE form, because it is not converted.
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarBackColor, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the foreground color for the caption of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the foreground color for the caption of the bar")]
		virtual public System.Drawing.Color get_BarForeColor(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarForeColor);
			if (v != null)
				return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(v));
			return System.Drawing.Color.Black;
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the foreground color for the caption of the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the foreground color for the caption of the bar")]
		virtual public void set_BarForeColor(int Item, object Key, System.Drawing.Color pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarForeColor, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Specifies key of the bar.
		/// </summary>
		[System.ComponentModel.Description("Specifies key of the bar.")]
		virtual public void set_BarKey(int Item, object Key, object NewKey)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarKey, NewKey);
		}
		/// <summary>
		/// Specifies whether the user can resize the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can resize the bar")]
		virtual public bool get_BarCanResize(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanResize);
			// When no value is stored, the bar is reported as resizable (true).
			if (v != null)
				return Convert.ToBoolean(v);
			else
				return true;
		}
		/// <summary>
		/// Specifies whether the user can resize the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can resize the bar")]
		virtual public void set_BarCanResize(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanResize, pVal);
		}
		/// <summary>
		/// Specifies whether the user can move the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can move the bar")]
		virtual public bool get_BarCanMove(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanMove);
			// When no value is stored, the bar is reported as movable (true).
			if (v != null)
				return Convert.ToBoolean(v);
			else
				return true;
		}
		/// <summary>
		/// Specifies whether the user can move the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can move the bar")]
		virtual public void set_BarCanMove(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanMove, pVal);
		}
		/// <summary>
		/// Specifies the percent to display the progress on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent to display the progress on the bar")]
		virtual public double get_BarPercent(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarPercent);
			// Null reads as 0 percent.
			if (v != null)
				return Convert.ToDouble(v);
			return 0.0;
		}
		/// <summary>
		/// Specifies the percent to display the progress on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent to display the progress on the bar")]
		virtual public void set_BarPercent(int Item, object Key, double pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarPercent, pVal);
		}
		/// <summary>
		/// Specifies the HTML format to be displayed as percent
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML format to be displayed as percent")]
		virtual public string get_BarPercentCaptionFormat(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarPercentCaptionFormat);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}
		/// <summary>
		/// Specifies the HTML format to be displayed as percent
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML format to be displayed as percent")]
		virtual public void set_BarPercentCaptionFormat(int Item, object Key, string pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarPercentCaptionFormat, pVal);
		}
		/// <summary>
		/// Specifies whether the percent is displayed as caption on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the percent is displayed as caption on the bar")]
		virtual public bool get_BarShowPercentCaption(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowPercentCaption);
			// When no value is stored, this reads as false.
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies whether the percent is displayed as caption on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the percent is displayed as caption on the bar")]
		virtual public void set_BarShowPercentCaption(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowPercentCaption, pVal);
		}
		/// <summary>
		/// Specifies the alignment of the percent caption on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the alignment of the percent caption on the bar")]
		virtual public AlignmentEnum get_BarAlignPercentCaption(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarAlignPercentCaption);
			if (v != null)
				return (AlignmentEnum)Convert.ToInt32(v);
			// When no value is stored, the percent caption defaults to right alignment.
			return AlignmentEnum.RightAlignment;
		}
		/// <summary>
		/// Specifies the alignment of the percent caption on the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the alignment of the percent caption on the bar")]
		virtual public void set_BarAlignPercentCaption(int Item, object Key, AlignmentEnum pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarAlignPercentCaption, pVal);
		}
		/// <summary>
		/// Specifies whether the user can resize the percent at runtime
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can resize the percent at runtime")]
		virtual public bool get_BarCanResizePercent(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanResizePercent);
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies whether the user can resize the percent at runtime
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the user can resize the percent at runtime")]
		virtual public void set_BarCanResizePercent(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanResizePercent, pVal);
		}
		/// <summary>
		/// Associates an extra data to a bar
		/// </summary>
		[System.ComponentModel.Description("Associates an extra data to a bar")]
		virtual public object get_BarData(int Item, object Key)
		{
			return get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarData);
		}
		/// <summary>
		/// Associates an extra data to a bar
		/// </summary>
		[System.ComponentModel.Description("Associates an extra data to a bar")]
		virtual public void set_BarData(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarData, pVal);
		}
		/// <summary>
		/// Specifies the vertical offset where the bar is shown
		/// </summary>
		[System.ComponentModel.Description("Specifies the vertical offset where the bar is shown")]
		virtual public int get_BarOffset(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarOffset);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies the vertical offset where the bar is shown
		/// </summary>
		[System.ComponentModel.Description("Specifies the vertical offset where the bar is shown")]
		virtual public void set_BarOffset(int Item, object Key, int pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarOffset, pVal);
		}
		/// <summary>
		/// Specifies the percent of the transparency to display the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent of the transparency to display the bar")]
		virtual public int get_BarTransparent(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarTransparent);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies the percent of the transparency to display the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent of the transparency to display the bar")]
		virtual public void set_BarTransparent(int Item, object Key, int pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarTransparent, pVal);
		}
		/// <summary>
		/// Specifies a value that indicates whether the bar keeps constant the working units while the user moves the bar to a new position
		/// </summary>
		[System.ComponentModel.Description("Specifies a value that indicates whether the bar keeps constant the working units while the user moves the bar to a new position")]
		virtual public bool get_BarKeepWorkingCount(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarKeepWorkingCount);
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies a value that indicates whether the bar keeps constant the working units while the user moves the bar to a new position
		/// </summary>
		[System.ComponentModel.Description("Specifies a value that indicates whether the bar keeps constant the working units while the user moves the bar to a new position")]
		virtual public void set_BarKeepWorkingCount(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarKeepWorkingCount, pVal);
		}
		/// <summary>
		/// Specifies the effort to execute an unit in the task
		/// </summary>
		[System.ComponentModel.Description("Specifies the effort to execute an unit in the task")]
		virtual public double get_BarEffort(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarEffort);
			if (v != null)
				return Convert.ToDouble(v);
			// When no value is stored, the effort defaults to 1.0, not 0.
			return 1.0;
		}
		/// <summary>
		/// Specifies the effort to execute an unit in the task
		/// </summary>
		[System.ComponentModel.Description("Specifies the effort to execute an unit in the task")]
		virtual public void set_BarEffort(int Item, object Key, double pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarEffort, pVal);
		}
		/// <summary>
		/// Specifies the minimum value for the starting date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the minimum value for the starting date of the bar")]
		virtual public object get_BarMinStart(int Item, object Key)
		{
			// The raw value is returned, so null means no minimum start was set.
			return get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMinStart);
		}
		/// <summary>
		/// Specifies the minimum value for the starting date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the minimum value for the starting date of the bar")]
		virtual public void set_BarMinStart(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMinStart, pVal);
		}
		/// <summary>
		/// Specifies the maximum value for the starting date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the maximum value for the starting date of the bar")]
		virtual public object get_BarMaxStart(int Item, object Key)
		{
			return get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMaxStart);
		}
		/// <summary>
		/// Specifies the maximum value for the starting date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the maximum value for the starting date of the bar")]
		virtual public void set_BarMaxStart(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMaxStart, pVal);
		}
		/// <summary>
		/// Specifies the minimum value for the ending date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the minimum value for the ending date of the bar")]
		virtual public object get_BarMinEnd(int Item, object Key)
		{
			return get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMinEnd);
		}
		/// <summary>
		/// Specifies the minimum value for the ending date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the minimum value for the ending date of the bar")]
		virtual public void set_BarMinEnd(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMinEnd, pVal);
		}
		/// <summary>
		/// Specifies the maximum value for the ending date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the maximum value for the ending date of the bar")]
		virtual public object get_BarMaxEnd(int Item, object Key)
		{
			// The raw value is returned, so null means no maximum end was set.
			return get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMaxEnd);
		}
		/// <summary>
		/// Specifies the maximum value for the ending date of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the maximum value for the ending date of the bar")]
		virtual public void set_BarMaxEnd(int Item, object Key, object pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMaxEnd, pVal);
		}
		/// <summary>
		/// Indicates whether the bar shows its range where it can be moved or resized
		/// </summary>
		[System.ComponentModel.Description("Indicates whether the bar shows its range where it can be moved or resized")]
		virtual public PatternEnum get_BarShowRange(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowRange);
			// Null reads as exPatternEmpty.
			if (v != null)
				return (PatternEnum)Convert.ToInt32(v);
			return PatternEnum.exPatternEmpty;
		}
		/// <summary>
		/// Indicates whether the bar shows its range where it can be moved or resized
		/// </summary>
		[System.ComponentModel.Description("Indicates whether the bar shows its range where it can be moved or resized")]
		virtual public void set_BarShowRange(int Item, object Key, PatternEnum pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowRange, pVal);
		}
		/// <summary>
		/// Specifies the percent of the transparency to display the range of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent of the transparency to display the range of the bar")]
		virtual public int get_BarShowRangeTransparent(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowRangeTransparent);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies the percent of the transparency to display the range of the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the percent of the transparency to display the range of the bar")]
		virtual public void set_BarShowRangeTransparent(int Item, object Key, int pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarShowRangeTransparent, pVal);
		}
		/// <summary>
		/// Specifies whether the bar can be moved to another item
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be moved to another item")]
		virtual public bool get_BarCanMoveToAnother(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanMoveToAnother);
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies whether the bar can be moved to another item
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be moved to another item")]
		virtual public void set_BarCanMoveToAnother(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanMoveToAnother, pVal);
		}
		/// <summary>
		/// Specifies whether the bar can be selected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be selected")]
		virtual public bool get_BarSelectable(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarSelectable);
			// Null reads as not selectable (false).
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies whether the bar can be selected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be selected")]
		virtual public void set_BarSelectable(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarSelectable, pVal);
		}
		/// <summary>
		/// Retrieves a value that indicates the number of bars in the item.
		/// </summary>
		[System.ComponentModel.Description("Retrieves a value that indicates the number of bars in the item.")]
		virtual public int get_BarsCount(int Item)
		{
			// A null key asks for a count over the whole item, not for one bar.
			object v = get_ItemBar(Item, null, ItemBarPropertyEnum.exBarsCount);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies whether the bar is selected or unselected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar is selected or unselected")]
		virtual public bool get_BarSelected(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarSelected);
			if (v != null)
				return Convert.ToBoolean(v);
			return false;
		}
		/// <summary>
		/// Specifies whether the bar is selected or unselected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar is selected or unselected")]
		virtual public void set_BarSelected(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarSelected, pVal);
		}
		/// <summary>
		/// Specifies the count of working days in the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the count of working days in the bar")]
		virtual public double get_BarWorkingCount(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarWorkingCount);
			if (v != null)
				return Convert.ToDouble(v);
			return 0.0;
		}
		/// <summary>
		/// Specifies the count of working days in the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the count of working days in the bar")]
		virtual public void set_BarWorkingCount(int Item, object Key, double pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarWorkingCount, pVal);
		}
		/// <summary>
		/// Retrieves the count of non-working units in the bar
		/// </summary>
		[System.ComponentModel.Description("Retrieves the count of non-working units in the bar")]
		virtual public int get_BarNonWorkingCount(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarNonWorkingCount);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies the handle of the parent item that displays the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the handle of the parent item that displays the bar")]
		virtual public int get_BarParent(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarParent);
			if (v != null)
				return Convert.ToInt32(v);
			return 0;
		}
		/// <summary>
		/// Specifies the handle of the parent item that displays the bar
		/// </summary>
		[System.ComponentModel.Description("Specifies the handle of the parent item that displays the bar")]
		virtual public void set_BarParent(int Item, object Key, int pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarParent, pVal);
		}
		/// <summary>
		/// Specifies the color for the bar. If used it replaces the bar's type color, for current bar only.
		/// </summary>
		[System.ComponentModel.Description("Specifies the color for the bar. If used it replaces the bar's type color, for current bar only.")]
		virtual public System.Drawing.Color get_BarColor(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarColor);
			if (v != null)
				return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(v));
			return System.Drawing.Color.Black;
		}
		/// <summary>
		/// Specifies the color for the bar. If used it replaces the bar's type color, for current bar only.
		/// </summary>
		[System.ComponentModel.Description("Specifies the color for the bar. If used it replaces the bar's type color, for current bar only.")]
		virtual public void set_BarColor(int Item, object Key, System.Drawing.Color pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarColor, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Specifies the duration of the bar in days
		/// </summary>
		[System.ComponentModel.Description("Specifies the duration of the bar in days")]
		virtual public double get_BarDuration(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarDuration);
			if (v != null)
				return Convert.ToDouble(v);
			return 0;
		}
		/// <summary>
		/// Specifies the duration of the bar in days
		/// </summary>
		[System.ComponentModel.Description("Specifies the duration of the bar in days")]
		virtual public void set_BarDuration(int Item, object Key, double pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarDuration, pVal);
		}
		///<summary>
		/// Moves the bar by specified amount of time.
		///</summary>
		[System.ComponentModel.Description("Moves the bar by specified amount of time.")]
		virtual public void MoveBar(int Item, object Key, double pVal)
		{
			// This goes through the same property as set_BarMove. pVal is an amount of time to
			// shift by, not a date.
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMove, pVal);
		}
		/// <summary>
		/// Moves the bar by specified amount of time.
		/// </summary>
		[System.ComponentModel.Description("Moves the bar by specified amount of time.")]
		virtual public void set_BarMove(int Item, object Key, double pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarMove, pVal);
		}
		/// <summary>
		/// Retrieves the starting date of the bar before changing it ie if the user moves or resizes the bar at runtime
		/// </summary>
		[System.ComponentModel.Description("Retrieves the starting date of the bar before changing it ie if the user moves or resizes the bar at runtime")]
		virtual public DateTime get_BarStartPrev(int Item, object Key)
		{
			// Convert is used here, so numeric or string dates are accepted. Null gives
			// DateTime.MinValue.
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarStartPrev);
			if (v != null)
				return Convert.ToDateTime(v);
			return DateTime.MinValue;
		}
		/// <summary>
		/// Retrieves the ending date of the bar before changing it ie if the user moves or resizes the bar at runtime
		/// </summary>
		[System.ComponentModel.Description("  Retrieves the ending date of the bar before changing it ie if the user moves or resizes the bar at runtime")]
		virtual public DateTime get_BarEndPrev(int Item, object Key)
		{
			// Null gives DateTime.MinValue, which callers can check as "no previous end".
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarEndPrev);
			if (v != null)
				return Convert.ToDateTime(v);
			return DateTime.MinValue;
		}
		/// <summary>
		/// Retrieves the duration or length of the bar before resizing it
		/// </summary>
		[System.ComponentModel.Description("Retrieves the duration or length of the bar before resizing it")]
		virtual public double get_BarDurationPrev(int Item, object Key)
		{
			// Null gives 0.
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarDurationPrev);
			if (v != null)
				return Convert.ToDouble(v);
			return 0;
		}
		/// <summary>
		/// Specifies whether a link can start from this bar.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a link can start from this bar.")]
		virtual public bool get_BarCanStartLink(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanStartLink);
			// When no value is stored, a link may start here (true).
			if (v != null)
				return Convert.ToBoolean(v);
			return true;
		}
		/// <summary>
		/// Specifies whether a link can start from this bar.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a link can start from this bar.")]
		virtual public void set_BarCanStartLink(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanStartLink, pVal);
		}
		/// <summary>
		/// Specifies whether a link can end on this bar.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a link can end on this bar.")]
		virtual public bool get_BarCanEndLink(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanEndLink);
			// When no value is stored, a link may end here (true).
			if (v != null)
				return Convert.ToBoolean(v);
			return true;
		}
		/// <summary>
		/// Specifies whether a link can end on this bar.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether a link can end on this bar.")]
		virtual public void set_BarCanEndLink(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanEndLink, pVal);
		}
		/// <summary>
		/// Specifies whether the bar can be linked.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be linked.")]
		virtual public bool get_BarCanBeLinked(int Item, object Key)
		{
			object v = get_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanBeLinked);
			// When no value is stored, the bar is reported as linkable (true).
			if (v != null)
				return Convert.ToBoolean(v);
			return true;
		}
		/// <summary>
		/// Specifies whether the bar can be linked.
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the bar can be linked.")]
		virtual public void set_BarCanBeLinked(int Item, object Key, bool pVal)
		{
			set_ItemBar(Item, Key, ItemBarPropertyEnum.exBarCanBeLinked, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the handle of the item where the link start.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the handle of the item where the link start.")]
		virtual public int get_LinkStartItem(object LinkKey)
		{
			// Convert.ToInt32 turns null into 0, so a missing link reads as item 0.
			return Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkStartItem));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the handle of the item where the link start.
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the handle of the item where the link start.")]
		virtual public void set_LinkStartItem(object LinkKey, int pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkStartItem, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the key of the bar where the link starts
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the key of the bar where the link starts")]
		virtual public object get_LinkStartBar(object LinkKey)
		{
			return get_Link(LinkKey, LinkPropertyEnum.exLinkStartBar);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the key of the bar where the link starts
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the key of the bar where the link starts")]
		virtual public void set_LinkStartBar(object LinkKey, object pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkStartBar, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the handle of the item where the link ends
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the handle of the item where the link ends")]
		virtual public int get_LinkEndItem(object LinkKey)
		{
			return Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkEndItem));
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the handle of the item where the link ends
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the handle of the item where the link ends")]
		virtual public void set_LinkEndItem(object LinkKey, int pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkEndItem, pVal);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the key of the bar where the link ends
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the key of the bar where the link ends")]
		virtual public object get_LinkEndBar(object LinkKey)
		{
			return get_Link(LinkKey, LinkPropertyEnum.exLinkEndBar);
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the key of the bar where the link ends
		/// </summary>
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the key of the bar where the link ends")]
		virtual public void set_LinkEndBar(object LinkKey, object pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkEndBar, pVal);
		}
		/// <summary>
		/// Specifies whether the link is visible or hidden
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link is visible or hidden")]
		virtual public bool get_LinkVisible(object LinkKey)
		{
			// Convert.ToBoolean turns null into false.
			return Convert.ToBoolean(get_Link(LinkKey, LinkPropertyEnum.exLinkVisible));
		}
		/// <summary>
		/// Specifies whether the link is visible or hidden
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link is visible or hidden")]
		virtual public void set_LinkVisible(object LinkKey, bool pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkVisible, pVal);
		}
		/// <summary>
		/// Specifies an extra data associated with the link
		/// </summary>
		[System.ComponentModel.Description("Specifies an extra data associated with the link")]
		virtual public object get_LinkUserData(object LinkKey)
		{
			return get_Link(LinkKey, LinkPropertyEnum.exLinkUserData);
		}
		/// <summary>
		/// Specifies an extra data associated with the link
		/// </summary>
		[System.ComponentModel.Description("Specifies an extra data associated with the link")]
		virtual public void set_LinkUserData(object LinkKey, object pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkUserData, pVal);
		}
		/// <summary>
		/// Specifies the position where the link starts in the source item
		/// </summary>
		[System.ComponentModel.Description("Specifies the position where the link starts in the source item")]
		virtual public AlignmentEnum get_LinkStartPos(object LinkKey)
		{
			// Null converts to 0 before the enum cast.
			return (AlignmentEnum)(Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkStartPos)));
		}
		/// <summary>
		/// Specifies the position where the link starts in the source item
		/// </summary>
		[System.ComponentModel.Description("Specifies the position where the link starts in the source item")]
		virtual public void set_LinkStartPos(object LinkKey, AlignmentEnum pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkStartPos, pVal);
		}
		/// <summary>
		/// Specifies the position where the link ends in the target item
		/// </summary>
		[System.ComponentModel.Description("Specifies the position where the link ends in the target item")]
		virtual public AlignmentEnum get_LinkEndPos(object LinkKey)
		{
			return (AlignmentEnum)(Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkEndPos)));
		}
		/// <summary>
		/// Specifies the position where the link ends in the target item
		/// </summary>
		[System.ComponentModel.Description("Specifies the position where the link ends in the target item")]
		virtual public void set_LinkEndPos(object LinkKey, AlignmentEnum pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkEndPos, pVal);
		}
		/// <summary>
		/// Specifies the color to paint the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the color to paint the link")]
		virtual public System.Drawing.Color get_LinkColor(object LinkKey)
		{
			object v = get_Link(LinkKey, LinkPropertyEnum.exLinkColor);
			// Null gives Color.Black. Other values are converted from OLE form.
			if (v != null)
				return System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(v));
			return System.Drawing.Color.Black;
		}
		/// <summary>
		/// Specifies the color to paint the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the color to paint the link")]
		virtual public void set_LinkColor(object LinkKey, System.Drawing.Color pVal)
		{
			// The colour is stored in OLE form.
			set_Link(LinkKey, LinkPropertyEnum.exLinkColor, System.Drawing.ColorTranslator.ToOle(pVal));
		}
		/// <summary>
		/// Specifies the style to paint the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the style to paint the link")]
		virtual public LinkStyleEnum get_LinkStyle(object LinkKey)
		{
			return (LinkStyleEnum)(Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkStyle)));
		}
		/// <summary>
		/// Specifies the style to paint the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the style to paint the link")]
		virtual public void set_LinkStyle(object LinkKey, LinkStyleEnum pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkStyle, pVal);
		}
		/// <summary>
		/// Specifies the width in pixels of the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the width in pixels of the link")]
		virtual public int get_LinkWidth(object LinkKey)
		{
			// Null converts to a width of 0.
			return Convert.ToInt32(get_Link(LinkKey, LinkPropertyEnum.exLinkWidth));
		}
		/// <summary>
		/// Specifies the width in pixels of the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the width in pixels of the link")]
		virtual public void set_LinkWidth(object LinkKey, int pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkWidth, pVal);
		}
		/// <summary>
		/// Specifies whether the link shows the direction
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link shows the direction")]
		virtual public bool get_LinkShowDir(object LinkKey)
		{
			return Convert.ToBoolean(get_Link(LinkKey, LinkPropertyEnum.exLinkShowDir));
		}
		/// <summary>
		/// Specifies whether the link shows the direction
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link shows the direction")]
		virtual public void set_LinkShowDir(object LinkKey, bool pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkShowDir, pVal);
		}
		/// <summary>
		/// Specifies the HTML text being displayed on the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML text being displayed on the link")]
		virtual public string get_LinkText(object LinkKey)
		{
			object v = get_Link(LinkKey, LinkPropertyEnum.exLinkText);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}
		/// <summary>
		/// Specifies the HTML text being displayed on the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML text being displayed on the link")]
		virtual public void set_LinkText(object LinkKey, string pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkText, pVal);
		}
		/// <summary>
		/// Specifies the HTML text being shown when the cursor hovers the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML text being shown when the cursor hovers the link")]
		virtual public string get_LinkToolTip(object LinkKey)
		{
			object v = get_Link(LinkKey, LinkPropertyEnum.exLinkToolTip);
			if (v != null)
			{
				return v.ToString();
			}
			return "";
		}
		/// <summary>
		/// Specifies the HTML text being shown when the cursor hovers the link
		/// </summary>
		[System.ComponentModel.Description("Specifies the HTML text being shown when the cursor hovers the link")]
		virtual public void set_LinkToolTip(object LinkKey, string pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkToolTip, pVal);
		}
		/// <summary>
		/// Specifies whether the link is selected or unselected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link is selected or unselected")]
		virtual public bool get_LinkSelected(object LinkKey)
		{
			return Convert.ToBoolean(get_Link(LinkKey, LinkPropertyEnum.exLinkSelected));
		}
		/// <summary>
		/// Specifies whether the link is selected or unselected
		/// </summary>
		[System.ComponentModel.Description("Specifies whether the link is selected or unselected")]
		virtual public void set_LinkSelected(object LinkKey, bool pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkSelected, pVal);
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public GroupBarsOptionsEnum get_LinkGroupBars(object LinkKey)
		{
			object v = get_Link(LinkKey, LinkPropertyEnum.exLinkGroupBars);
			if (v != null)
				return (GroupBarsOptionsEnum)Convert.ToInt32(v);
			// Null reads as exGroupBarsNone.
			return GroupBarsOptionsEnum.exGroupBarsNone;
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public void set_LinkGroupBars(object LinkKey, GroupBarsOptionsEnum pVal)
		{
			set_Link(LinkKey, LinkPropertyEnum.exLinkGroupBars, pVal);
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public void set_LinkGroupBars(object LinkKey, GroupBarsOptionsEnum pVal, string Options)
		{
			// An empty Options string falls back to sending only the enum value, with no trailing
			// semicolon.
			if (Options.Length > 0)
			{
				// The enum is sent as its integer value followed by the options, so a value of 4
				// with options "3" gives "4;3".
				string s = ((int)pVal).ToString();
				s += ";";
				s += Options;
				set_Link(LinkKey, LinkPropertyEnum.exLinkGroupBars, s);
			}
			else
				set_LinkGroupBars(LinkKey, pVal);
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public void set_LinkGroupBars(object LinkKey, GroupBarsOptionsEnum pVal, int Fixed)
		{
			set_LinkGroupBars(LinkKey, pVal, Fixed.ToString());
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public void set_LinkGroupBars(object LinkKey, GroupBarsOptionsEnum pVal, int Fixed, int Maximum)
		{
			// The maximum-only flag is OR-ed in. With Fixed 3 and Maximum 10 the options become
			// "3;10".
			pVal |= GroupBarsOptionsEnum.exLimitIntervalMax;
			set_LinkGroupBars(LinkKey, pVal, Fixed.ToString() + ";" + Maximum.ToString());
		}
		/// <summary>
		/// Groups or ungroups the bars being linked with the specified options
		/// </summary>
		[System.ComponentModel.Description("Groups or ungroups the bars being linked with the specified options")]
		virtual public void set_LinkGroupBars(object LinkKey, GroupBarsOptionsEnum pVal, int Fixed, int Minimum, int Maximum)
		{
			// The interval flag is OR-ed in, so callers do not need to set it themselves. Flags
			// already in pVal are kept.
			pVal |= GroupBarsOptionsEnum.exLimitInterval;
			// The string is built as Fixed;Maximum;Minimum, with Maximum before Minimum. For
			// example, Fixed 1, Minimum 2 and Maximum 5 give "1;5;2".
			set_LinkGroupBars(LinkKey, pVal, Fixed.ToString() + ";" + Maximum.ToString() + ";" + Minimum.ToString());
		}
		/// <summary>
		/// Specifies the number of the links within the chart
		/// </summary>
		[System.ComponentModel.Description("Specifies the number of the links within the chart")]
		virtual public int get_LinksCount()
		{
			// A null key together with exLinksCount asks for the chart-wide count rather than one
			// link's property.
			return Convert.ToInt32(get_Link(null,LinkPropertyEnum.exLinksCount));
		}

		/// <summary>
		/// Specifies the struct for SelectedBar.
		/// </summary>
		public struct SelectedBar
		{
			/// <summary>
			/// Specifies the item where the bar is available. Specifies the handle of the item.
			/// </summary>
			public int Item;
			/// <summary>
			/// Specifies the key of the bar.
			/// </summary>
			public object Key;
			/// <summary>
			/// Key is kept as an object. Instances built by get_SelectedBars always hold a string.
			/// </summary>
			public SelectedBar(int iItem, object oKey)
			{
				Item = iItem;
				Key = oKey;
			}
		}
	}
}
