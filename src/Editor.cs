using System;
namespace selrebex.EXG2ANTTLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Editors object holds the editing properties of the control
	/// </summary>
	public class Editor {
		#region Imports
			/// <summary>
			/// Integer properties are read through this entry. The ID argument picks the property,
			/// and the same ID is used by the matching setter.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WEdtGInt")]
			internal static extern int WEdtGInt(System.IntPtr Handle, int ID);
				 	
			[DllImport("exg2antt.net", EntryPoint="WEdtSInt")]
			internal static extern void WEdtSInt(System.IntPtr Handle, int ID, int Value);

			/// <summary>
			/// Variant-valued properties are read through this entry. P1 carries an extra key, such
			/// as an option name or an item value, and the result comes back through Result.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WEdtGVar")]
			internal static extern void WEdtGVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object P1, [MarshalAs(UnmanagedType.Struct)] ref object Result);

			[DllImport("exg2antt.net", EntryPoint="WEdtSVar")]
			internal static extern void WEdtSVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object P1, [MarshalAs(UnmanagedType.Struct)] object Value);

			/// <summary>
			/// Editor methods go through this entry. It always takes six argument slots, and
			/// callers fill the unused slots with null.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WEdtVar")]
			internal static extern void WEdtVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object P1, [MarshalAs(UnmanagedType.Struct)] object P2, [MarshalAs(UnmanagedType.Struct)] object P3, [MarshalAs(UnmanagedType.Struct)] object P4, [MarshalAs(UnmanagedType.Struct)] object P5, [MarshalAs(UnmanagedType.Struct)] object P6);		
		#endregion
		#region Constructors
			/// <summary>
			/// The handle belongs to the native editor. This wrapper only forwards calls and never
			/// frees it.
			/// </summary>
			protected System.IntPtr m_nHandle = System.IntPtr.Zero;
			internal Editor(System.IntPtr Handle)
			{
				m_nHandle = Handle;
			}
		#endregion	

		#region IEditor Members
       
			/// <summary>
			/// Retrieves or sets the control's appearance.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets the control's appearance."),
			System.ComponentModel.DefaultValue(InplaceAppearanceEnum.NoApp)]
			public virtual InplaceAppearanceEnum Appearance
			{
				get { return (InplaceAppearanceEnum)WEdtGInt(m_nHandle, 1); }
				set { WEdtSInt(m_nHandle, 1,(int)value); }
			}
			
			/// <summary>
			/// Specifies the type of the editor.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the type of the editor."),
			System.ComponentModel.DefaultValue(EditTypeEnum.ReadOnly)]
			public virtual EditTypeEnum EditType
			{
				get { return (EditTypeEnum)WEdtGInt(m_nHandle, 2); }
				set { WEdtSInt(m_nHandle, 2,(int)value); }
			}
			
			/// <summary>
			/// Specifies whether the check box has two or three states.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates whether the associated check box has two or three states."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool PartialCheck
			{
				// The native side stores booleans as integers. Zero reads as false and anything
				// else reads as true.
				get { return (WEdtGInt(m_nHandle, 4)==0) ? false:true; }
				// true is written as 1 and false as 0, matching how the getter reads them.
				set { WEdtSInt(m_nHandle, 4, (value) ? 1:0); }
			}
			
			/// <summary>
			/// Specifies a string that is used to mask the text.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the mask used by the editor."),
			System.ComponentModel.DefaultValue("")]
			public virtual string Mask
			{
				// The mask comes back as a variant and is turned into text with ToString.
				get { object retVal = null; WEdtGVar(m_nHandle, 5, null, ref retVal); return retVal.ToString(); }
				set { WEdtSVar(m_nHandle, 5, null, value); }
			}
			
			/// <summary>
			/// Retrieves or sets the ASCII code of the character that is used for masking.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the character used for masking."),
			System.ComponentModel.DefaultValue((int)'_')]
			public virtual int MaskChar
			{
				// The value is a character code, not a char. For example, 95 stands for '_', the
				// declared default.
				get { return WEdtGInt(m_nHandle, 6); }
				set { WEdtSInt(m_nHandle, 6, value); }
			}
			

			/// <summary>
			/// Specifies the visual style of the drop-down window.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that controls the drop-down window's appearance."),
			System.ComponentModel.DefaultValue(InplaceAppearanceEnum.ShadowApp)]
			public virtual InplaceAppearanceEnum PopupAppearance
			{
				get { return (InplaceAppearanceEnum)WEdtGInt(m_nHandle, 7); }
				set { WEdtSInt(m_nHandle, 7,(int)value); }
			}
			

			/// <summary>
			/// Specifies the maximum number of the rows in the drop-down window of the editor.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the maximum number of visible rows in the editor's drop- down list."),
			System.ComponentModel.DefaultValue(7)]
			public virtual int DropDownRows
			{
				get { return WEdtGInt(m_nHandle, 8); }
				set { WEdtSInt(m_nHandle, 8, value); }
			}
			

			/// <summary>
			/// Adds a new button to the editor with the given Key and aligned to the left or to the right side.
			/// </summary>
			[
			System.ComponentModel.Description("Adds a new button to the editor with the given Key and aligned to the left or to the right side.")]
			public void AddButton(object Key, int Image, AlignmentEnum Align, string ToolTip, string ToolTipTitle, int ShortcutKey) {
				// The slot order is fixed: key, image, alignment, tooltip, tooltip title, shortcut
				// key. The native side reads each argument by its position.
				WEdtVar(m_nHandle, 10,  Key, Image, Align, ToolTip, ToolTipTitle, ShortcutKey);
			}

			[
			System.ComponentModel.Description("Adds a new button to the editor with the given Key and aligned to the left or to the right side.")]
			public void AddButton(object Key, int Image, AlignmentEnum Align) {
				// The short overload sends null for tooltip, title and shortcut, so the button is
				// added without them.
				WEdtVar(m_nHandle, 10,  Key, Image, Align, null, null, null);
			}

			/// <summary>
			/// Removes a button given its key.
			/// </summary>
			[
			System.ComponentModel.Description("Removes a button given its key.")]
		  	public void RemoveButton(object Key) {
				WEdtVar(m_nHandle, 11, Key, null, null, null, null, null);
			}
			
			/// <summary>
			/// Clears all buttons.
			/// </summary>
			[
			System.ComponentModel.Description("Clears the buttons collection.")]
			public void ClearButtons() {
				WEdtVar(m_nHandle, 12, null, null, null, null, null, null);
			}
			
			/// <summary>
			/// Adds a new item to the editor's list.
			/// </summary>
			[
			System.ComponentModel.Description("Adds a new item to editor's predefined list.")]
			public void AddItem(int Value, string Caption, int Image) {
				// Value identifies the item. RemoveItem, get_FindItem, get_ExpandItem and
				// get_ItemToolTip all look the item up by the same value.
				WEdtVar(m_nHandle, 13, Value,  Caption, Image, null, null, null);
			}
			[
			System.ComponentModel.Description("Adds a new item to editor's predefined list.")]
			public void AddItem(int Value, string Caption) {
				// The image slot is sent as null rather than an index, so the item is added
				// without an image.
				WEdtVar(m_nHandle, 13, Value,  Caption, null, null, null, null);
			}
			
			/// <summary>
			/// Removes an item from the editor's list.
			/// </summary>
			[
			System.ComponentModel.Description("Removes an item from the editor's predefined values list.")]
			public void RemoveItem(int Value) {
				// Only the first slot is used. The item to remove is found by its value.
				WEdtVar(m_nHandle, 14,  Value, null, null, null, null, null);
			}
			
			/// <summary>
			/// Clears the items collection
			/// </summary>
			[
			System.ComponentModel.Description("Clears the items collection.")]
			public void ClearItems() {
				WEdtVar(m_nHandle, 15, null, null, null, null, null, null);
			}
			
			/// <summary>
			/// Retrieves or sets a value that indicates the item's alignment in the editor's drop-down list.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the item's alignment in the editor's drop-down list."),
			System.ComponentModel.DefaultValue(AlignmentEnum.LeftAlignment)]
			public virtual AlignmentEnum DropDownAlignment
			{
				get { return (AlignmentEnum)WEdtGInt(m_nHandle, 16); }
				set { WEdtSInt(m_nHandle, 16, (int)value); }
			}
			
			/// <summary>
			/// Specifies whether the editor sets the drop down width automatically
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates whether the editor's drop-down window list is automatically computed to fit the entire list."),
			System.ComponentModel.DefaultValue(DropDownWidthType.exDropDownAutoWidth)]
			public virtual DropDownWidthType DropDownAutoWidth
			{
				get { return (DropDownWidthType)WEdtGInt(m_nHandle, 17); }
				set { WEdtSInt(m_nHandle, 17, (int)value); }
			}
			
			/// <summary>
			/// Specifies the minimized drop down width.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the minimum drop-down list width if the DropDownAutoWidth is False."),
			System.ComponentModel.DefaultValue(164)]
			public virtual int DropDownMinWidth
			{
				get { return WEdtGInt(m_nHandle, 18); }
				set { WEdtSInt(m_nHandle, 18, value); }
			}
			
			/// <summary>
			/// Shows the drop down list
			/// </summary>
			[
			System.ComponentModel.Description("Displays the drop down list.")]
			public void DropDown() {
				// Method ID 19 opens the list and takes no arguments, so all six slots are null.
				WEdtVar(m_nHandle, 19, null, null, null, null, null, null);
			}
			
			/// <summary>
			/// Specifies whether the editor shows or hides its drop down button.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates whether the editor's drop down button is visible  or hidden."),
			System.ComponentModel.DefaultValue(true)]
			public virtual bool DropDownVisible
			{
				// This follows the same rule as the other integer-backed booleans: nonzero means
				// visible.
				get { return (WEdtGInt(m_nHandle, 20)==0) ? false:true; }
				set { WEdtSInt(m_nHandle, 20, (value) ? 1:0); }
			}
			
			/// <summary>
			/// Specifies the width of the button.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the width of the buttons in the editor."),
			System.ComponentModel.DefaultValue(13)]
			public virtual int ButtonWidth
			{
				get { return WEdtGInt(m_nHandle, 21); }
				set { WEdtSInt(m_nHandle, 21, value); }
			}
			
			/// <summary>
			/// Locks or unlock the editor
			/// </summary>
			[
			System.ComponentModel.Description("Determines whether the editor is locked or unlocked."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool Locked
			{
				get { return (WEdtGInt(m_nHandle, 22)==0) ? false:true; }
				set { WEdtSInt(m_nHandle, 22, (value) ? 1:0); }
			}
			

			/// <summary>
			/// Sets the IID of the user editor.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the control's identifier and the control's runtime license key when EditType is UserEditor.")]
			public virtual void UserEditor(string ControlID, string License) {
				// The license is passed in the second slot. The overload without it sends null
				// there.
				WEdtVar(m_nHandle, 23, ControlID, License, null, null, null, null);
			}
			
			/// <summary>
			/// Sets the IID of the user editor.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the control's identifier and the control's runtime license key when EditType is UserEditor.")]
			public virtual void UserEditor(string ControlID) {
				WEdtVar(m_nHandle, 23, ControlID, null, null, null, null, null);
			}
			
			/// <summary>
			/// Gets the user editor object
			/// </summary>
			[
			System.ComponentModel.Description("Gets the user editor object when EditType is UserEditorType.")]
			public virtual object UserEditorObject
			{
				// The result is returned as whatever object the native side hands back, and no
				// cast is applied.
				get { object retVal = null; WEdtGVar(m_nHandle, 24, null, ref retVal); return retVal; }
			}
			
			/// <summary>
			/// Indicates whether the editor enables numeric values only.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the editor enables numeric values only."),
			System.ComponentModel.DefaultValue(NumericEnum.exAllChars)]
			public virtual NumericEnum Numeric
			{
				get { return (NumericEnum)WEdtGInt(m_nHandle, 25); }
				set { WEdtSInt(m_nHandle, 25, (int)value); }
			}
			
			/// <summary>
			/// Sorts the items in the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Sorts the list of items in the editor.")]
			public virtual void SortItems(bool Ascending, object Reserved) {
				// Reserved is forwarded unchanged in the second slot.
				WEdtVar(m_nHandle, 26, Ascending, Reserved, null, null, null, null);
			}
			
			/// <summary>
			/// Sorts the items in the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Sorts the list of items in the editor.")]
			public virtual void SortItems() {
				// The parameterless overload sorts ascending and sends null for the reserved slot.
				WEdtVar(m_nHandle, 26, true, null, null, null, null, null);
			}
			
			/// <summary>
			/// Gets the editor's option
			/// </summary>
			[
			System.ComponentModel.Description("Specifies an option for the editor.")]
			public virtual object get_Option(EditorOptionEnum Name)
			{
				object retVal = null;
				{
				 // Option ID 27 is shared with set_Option. The option name is passed boxed in P1
				 // as the key.
				 WEdtGVar(m_nHandle, 27, Name, ref retVal);
				}
				 return retVal;
			}
			
			/// <summary>
			/// Sets the editor's option
			/// </summary>
			[
			System.ComponentModel.Description("Specifies an option for the editor.")]
			public virtual void set_Option(EditorOptionEnum Name, object pVal)
			{
				WEdtSVar(m_nHandle, 27, Name, pVal);
			}
			
			/// <summary>
			/// Finds an item from the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Finds an item given its value or caption.")]
			public virtual object get_FindItem(object Value)
			{
				object retVal = null;
				{
				 // Lookup ID 28 accepts either a value or a caption in P1, and the raw variant
				 // result is returned unchanged.
				 WEdtGVar(m_nHandle, 28, Value, ref retVal);
				}
				 return retVal;
			}
			
			/// <summary>
			/// Expands or collapses an item in the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Expandes or collapses an item in the editor's list.")]
			public virtual bool get_ExpandItem(object Value)
			{
				object retVal = null;
				{
				 // The same ID, 29, serves both reading and setting the expanded state. The item
				 // value acts as the key.
				 WEdtGVar(m_nHandle, 29, Value, ref retVal);
				}
				 // The variant is cast straight to bool.
				 return ((bool)retVal);
			}
			
			/// <summary>
			/// Expands or collapses an item in the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Expandes or collapses an item in the editor's list.")]
			public virtual void set_ExpandItem(object Value, bool pVal)
			{
				WEdtSVar(m_nHandle, 29, Value, pVal);
			}
			
			/// <summary>
			/// Expands all items in the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Expands all items in the editor's list.")]
			public virtual void ExpandAll()
			{
				WEdtVar(m_nHandle, 30, null, null, null, null, null, null);
			}
			
			
			/// <summary>
			/// Inserts a child item at the editor's list
			/// </summary>
			[
			System.ComponentModel.Description("Inserts a child item to the editor's list.")]
			public void InsertItem(int Value, string Caption, int Image, int Parent)	{
				// Slot four carries the parent value. The image goes in slot three, so the
				// positions cannot be swapped.
				WEdtVar(m_nHandle, 31, Value, Caption, Image, Parent, null, null);
			}
			[
			System.ComponentModel.Description("Inserts a child item to the editor's list.")]
			public void InsertItem(int Value, string Caption, int Parent) {
				// Image is sent as null so that Parent stays in the fourth slot the native side
				// expects.
				WEdtVar(m_nHandle, 31, Value, Caption, null, Parent, null, null);
			}
			[
			System.ComponentModel.Description("Inserts a child item to the editor's list.")]
			public void InsertItem(int Value, string Caption) {
				// With no parent given, slot four is null.
				WEdtVar(m_nHandle, 31, Value, Caption, null, null, null, null);
			}			

			[
			System.ComponentModel.Description("Gets or sets the text displayed when the mouse pointer hovers over a predefined item.")
			]
			public virtual string get_ItemToolTip(object Value) {
				object retVal = null;
				{
					// Tooltip ID 32 is shared with set_ItemToolTip, keyed by the item value.
					WEdtGVar(m_nHandle, 32, Value, ref retVal);
				}
				return retVal.ToString();
			}
			[
			System.ComponentModel.Description("Gets or sets the text displayed when the mouse pointer hovers over a predefined item.")
			]
			public virtual void set_ItemToolTip(object Value, string pVal) {
				WEdtSVar(m_nHandle, 32, Value, pVal);
			}
			#endregion
		}


}
