/*
 * Wraps the control's native skin list, reached through a handle. Every operation goes through the
 * single export WAppInt, with an operation code as the second argument: 1 for Add, 2 for Remove
 * and 3 for Clear. Add turns the native result into a bool, while Remove and Clear discard it.
 */
using System;

namespace selrebex.EXG2ANTTLib
{

	using System.Runtime.InteropServices;

	/// <summary>
	/// The Appearance collection holds all skin objects assigned to the control.
	/// </summary>
	public class Appearance {
		#region Imports
			[DllImport("exg2antt.net", EntryPoint="WAppInt")]
			internal static extern int WAppInt(System.IntPtr Handle, int ID, int Property, [MarshalAs(UnmanagedType.Struct)] object Value);
		#endregion
		#region Constructors
			/// <summary>
			/// Handle given by the owner and passed to every native call; this object keeps no
			/// other state.
			/// </summary>
			protected System.IntPtr m_nHandle = System.IntPtr.Zero;
			internal Appearance(System.IntPtr Handle)
			{
				m_nHandle = Handle;
			}
		#endregion	
		#region IAppearance Members
			[
			System.ComponentModel.Description("Adds or replaces a skin object to the control.")]
			public virtual bool Add(int ID, object Skin)
			{
				// Any nonzero native result counts as success, so a return of 5 also gives true.
				// The string overload takes the same path.
				return (WAppInt(m_nHandle, 1, ID, Skin)==0) ? false:true;
			}
			[
			System.ComponentModel.Description("Adds or replaces a skin object to the control.")]
			public virtual bool Add(int ID, string Skin)
			{
				return (WAppInt(m_nHandle, 1, ID, Skin)==0) ? false:true;
			}

			[
			System.ComponentModel.Description("Removes a specific skin from the control")]
			public virtual void Remove(int ID)
			{
				WAppInt(m_nHandle, 2, ID, null);
			}

			[
			System.ComponentModel.Description("Removes all skins in the control")]
			public virtual void Clear()
			{
				// The ID argument is unused for clearing, so zero is sent.
				WAppInt(m_nHandle, 3, 0, null);
			}
		#endregion
	}
}
