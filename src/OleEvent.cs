/*
 * Reads the details of a fired control event from native code through a handle. Each member calls
 * WOLEGVar with a property code (1 name, 2 argument count, 3 description text, 4 identifier, 5
 * parameter lookup) and converts the variant it returns. No value is cached, so every read goes
 * back to native code. All three indexers forward to get_Param.
 */
using System;

namespace selrebex.EXG2ANTTLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Holds information about an control's event.
	/// </summary>
	public class OleEvent {		
		#region Imports
			[DllImport("exg2antt.net", EntryPoint="WOLEGVar")]
			internal static extern void WOLEGVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object P, [MarshalAs(UnmanagedType.Struct)] ref object Result);
		#endregion
		#region Constructors
			protected System.IntPtr m_nHandle = System.IntPtr.Zero;
			internal OleEvent(System.IntPtr nHandle) {
				m_nHandle = nHandle;
			}
		#endregion	
		#region Interface
			[
			System.ComponentModel.Description("Retrieves the original name of the fired event.")]
			public string Name
			{
				get { object retVal = null; WOLEGVar(m_nHandle, 1, null, ref retVal); return retVal.ToString();  }
			}

			[
			System.ComponentModel.Description("Retrieves the count of the OLE event's arguments.")]
			public int CountParam {
				// The variant must hold a boxed 32-bit integer for this unboxing cast to succeed.
				// The same holds for ID and get_Param.
				get { object retVal = null; WOLEGVar(m_nHandle, 2, null, ref retVal); return (int)retVal; }
			}

			[
			System.ComponentModel.Description("Retrieves information about the event.")]
			public override string ToString()
			{
				// Returns the native description text (code 3) rather than the type name.
				object retVal = null; WOLEGVar(m_nHandle, 3, null, ref retVal); return retVal.ToString();
			}

			[
			System.ComponentModel.Description("Retrieves a long expression that specifies the identifier of the event.")]
			public int ID {
				get { object retVal = null; WOLEGVar(m_nHandle, 4, null, ref retVal); return (int)retVal; }
			}

			[
			System.ComponentModel.Description("Retrieves an OleEventParam object given either the index of the parameter, or its name.")]
			public  OleEventParam get_Param(object Item) {
				// The returned integer is widened to a handle and wrapped in a new OleEventParam,
				// so two lookups of the same parameter give distinct objects.
				object retVal = null; WOLEGVar(m_nHandle, 5, Item, ref retVal); return new OleEventParam((System.IntPtr)(int)retVal);
			}

			[
			System.ComponentModel.Description("Retrieves an OleEventParam object given either the index of the parameter, or its name.")]
			public OleEventParam this[object Item] {
				get { return get_Param(Item); }
			}

			/// <summary>
			/// The typed int and string indexers box their argument and take the same path as the
			/// object indexer.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves an OleEventParam object given either the index of the parameter, or its name.")]
			public OleEventParam this[int Index] {
				get { return get_Param(Index); }
			}

			[
			System.ComponentModel.Description("Retrieves an OleEventParam object given either the index of the parameter, or its name.")]
			public OleEventParam this[string Name] {
				get { return get_Param(Name); }
			}
			#endregion
		}

	
}
