using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///    OnOLE event parameter wrapper.
	/// </summary>
	public class OleEventParam
	{
		/// <summary>
		/// The event parameter is read and written by ID through these two entry points.
		/// </summary>
		[DllImport("exg2antt.net")]	private static extern void WOLEPGVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] ref object Result); 
		[DllImport("exg2antt.net")]	private static extern void WOLEPSVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] Object Value);
		protected IntPtr m_nHandle = (System.IntPtr)0; 
		internal OleEventParam (System.IntPtr nHandle)
		{
			m_nHandle = nHandle;
		}

		/// <summary>
		/// Retrieves the name of the event's parameter
		/// </summary>
		[Description("Retrieves the name of the event's parameter.")]
		public string Name 
		{
			get 
			{
				Object val = null;
				WOLEPGVar(m_nHandle, 1, ref val);
				// ToString throws NullReferenceException if the control returns no name.
				return val.ToString();
			}
		}
		/// <summary>
		/// Retrieves or sets  the value of the event's parameter.
		/// </summary>
		[Description("Retrieves or sets  the value of the event's parameter.")]	
		public object Value
		{
			get 
			{
				Object val = null;
				WOLEPGVar(m_nHandle, 2, ref val);
				return val;
			}
			set
			{
				// The value goes back to the native event, so a change here can reach whatever
				// handles the forwarded event.
				WOLEPSVar(m_nHandle, 2, value);
			}
		}
	}
}
