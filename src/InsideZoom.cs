using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///     Defines a inside zoom based on a date object.
	/// </summary>
    public class InsideZoom
	{
		[DllImport("exg2antt.net")]	private static extern void WIZoomGVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] ref object Result); 
		[DllImport("exg2antt.net")]	private static extern void WIZoomSVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] Object Value);

        /// <summary>
        /// Handle of the native zoom unit; every property reads or writes through it, so it must
        /// stay valid while this wrapper is used.
        /// </summary>
        internal IntPtr m_nHandle = (System.IntPtr)0; 
		internal InsideZoom (System.IntPtr Handle)
		{
			m_nHandle = Handle;
		}

        /// <summary>
        /// Returns the date.
		/// </summary>
		internal System.DateTime Date 
		{
			// Reads StartDate from the native side on every call, so it reflects the current start
			// rather than a cached value.
			get
			{
				return this.StartDate;
			}
		}
        /// <summary>
		/// Returns the handle.
		/// </summary>
		internal IntPtr Handle 
		{
			get
			{
				return m_nHandle;
			}
		}

        /// <summary>
		/// Retrieves the date where the zoom unit begins.
		/// </summary>
		[Description("Returns the date where the zoom unit begins.")]
		public virtual System.DateTime StartDate
		{
			get 
			{
				Object val = null;
				// The native call fills val by reference; the cast below throws if the control
				// hands back anything other than a boxed DateTime, including null.
				WIZoomGVar(m_nHandle, 1, ref val);
				return (System.DateTime)val;
			}
		}

        /// <summary>
		/// Retrieves the date where the zoom unit ends.
		/// </summary>
		[Description("Returns the date where the zoom unit ends.")]
		public virtual System.DateTime EndDate
		{
			get 
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 2, ref val);
				return (System.DateTime)val;
			}
		}


        /// <summary>
		/// Specifies the width of the date in the chart's header. 
        /// </summary>
		[Description("Specifies the width of the date/time in the chart.")][DefaultValue(128)]
		public virtual int Width
		{
			get 
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 3, ref val);
				// The unboxing cast needs a boxed Int32 exactly; a boxed value of any other
				// numeric type throws InvalidCastException.
				return (System.Int32)val;
			}
            set
            {
                WIZoomSVar(m_nHandle, 3, value);
            }
		}
        /// <summary>
		/// Specifies whether the user can resize the date/time unit. 
        /// </summary>
		[Description("Specifies whether the user can resize the date/time unit.")][DefaultValue(true)]
		public virtual bool AllowResize
		{
			get 
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 4, ref val);
				return (System.Boolean)val;
			}
			set
			{
				WIZoomSVar(m_nHandle, 4, value);
			}
		}
        /// <summary>
		/// Specifies whether the unit allows displaying the inside format. 
        /// </summary>
		[Description("Specifies whether the unit allows displaying the inside format.")][DefaultValue(true)]
		public virtual bool AllowInsideFormat
		{
			get 
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 5, ref val);
				return (System.Boolean)val;
			}
			set
			{
				WIZoomSVar(m_nHandle, 5, value);
			}
		}

        /// <summary>
		/// Gets or sets a value that indicates whether the time unit displays a custom format or default format.
        /// </summary>
		[Description("Gets or sets a value that indicates whether the time unit displays a custom format or default format.")][DefaultValue(false)]		
		public virtual bool AllowCustomFormat
		{
			get 
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 6, ref val);
				return (System.Boolean)val;
			}
			set
			{
				WIZoomSVar(m_nHandle, 6, value);
			}
		}
        /// <summary>
		/// Gets the custom format of the time unit.
        /// </summary>
		[Description("Gets the custom format of the time unit.")]
		public virtual InsideZoomFormat CustomFormat
		{
			get
			{
				Object val = null;
				WIZoomGVar(m_nHandle, 7, ref val);
                // A null result means the unit has no custom format, and null is returned instead
                // of a wrapper.
                if (val != null)
                {
                    // The handle comes back boxed as Int32, so it is unboxed to Int32 before
                    // conversion to IntPtr; unboxing straight to IntPtr would throw.
                    IntPtr h = (IntPtr)(Int32)val;
                    return new InsideZoomFormat(h);
                }
                else
                    return null;
			}
		}
       
    }
}
