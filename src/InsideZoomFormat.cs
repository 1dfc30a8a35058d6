/*
 * Wraps a native inside-zoom format object of exg2antt.net through its handle. Each property is
 * mapped to a fixed numeric ID on either the integer channel or the variant channel. Colors are
 * stored natively as OLE color integers and converted with ColorTranslator on every get and set.
 * BackColor and BackColor32 read and write the same ID, one as a Color and one as the raw integer.
 * The label formats go through the variant channel with a null sub-property.
 */
using System;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///		InsideZoomFormat type.
	/// </summary>
	public class InsideZoomFormat
	{

		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern int WLFmtGInt( System.IntPtr Handle, int ID );
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLFmtSInt( System.IntPtr Handle, int ID, int Value );

		/// <summary>
		/// Unlike the Column variant channel, the sub-property here is itself a VARIANT. The label
		/// members pass null for it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLFmtGVar( System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] Object Property, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref Object Result );
		[System.Runtime.InteropServices.DllImport("exg2antt.net")]
		private static extern void WLFmtSVar( System.IntPtr Handle, int ID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] Object Property, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] Object Value );

		/// <summary>
		/// Opaque native handle given at construction. Every member passes it unchanged to the
		/// native calls.
		/// </summary>
		protected System.IntPtr m_nHandle = System.IntPtr.Zero;

		internal InsideZoomFormat( System.IntPtr Handle )
		{
			m_nHandle = Handle;
		}

		[System.ComponentModel.Description("Specifies whether the tick lines are shown or hidden.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool DrawTickLines
		{
			get
			{
				// Nonzero reads as true, and the setter writes only 1 or 0.
				return WLFmtGInt( m_nHandle, 1 ) != 0;
			}
			set
			{
				WLFmtSInt( m_nHandle, 1, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Description("Specifies whether the grid lines are shown or hidden for specified level.")]
		[System.ComponentModel.DefaultValue(false)]
		public virtual bool DrawGridLines
		{
			get
			{
				return WLFmtGInt( m_nHandle, 2 ) != 0;
			}
			set
			{
				WLFmtSInt( m_nHandle, 2, value ? 1 : 0 );
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(2147483664L)]
		[System.ComponentModel.Description("Specifies the grid line color for the specified level.")]
		public virtual System.Drawing.Color GridLineColor
		{
			get
			{
				// The native integer is an OLE color (BGR order). Example: setting Color.Red sends
				// 255 through ToOle, and reading 255 back through FromOle gives an opaque red.
				return System.Drawing.ColorTranslator.FromOle( WLFmtGInt( m_nHandle, 3 ) );
			}
			set
			{
				WLFmtSInt( m_nHandle, 3, System.Drawing.ColorTranslator.ToOle( value ) );
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the chart level's background color.")]
		[System.ComponentModel.DefaultValue(0)]
		public virtual System.Drawing.Color BackColorChart
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle( WLFmtGInt( m_nHandle, 4 ) );
			}
			set
			{
				WLFmtSInt( m_nHandle, 4, System.Drawing.ColorTranslator.ToOle( value ) );
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the inside level's background color.")]
		public virtual System.Drawing.Color BackColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle( WLFmtGInt( m_nHandle, 5 ) );
			}
			set
			{
				WLFmtSInt( m_nHandle, 5, System.Drawing.ColorTranslator.ToOle( value ) );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the inside level's background color.")]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(0)]
		public virtual int BackColor32
		{
			get
			{
				// Shares ID 5 with BackColor, so writing either one changes what the other reads.
				// This member skips ColorTranslator and passes the integer through unchanged.
				return WLFmtGInt( m_nHandle, 5 );
			}
			set
			{
				WLFmtSInt( m_nHandle, 5, value );
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the inside level's foreground color.")]
		[System.ComponentModel.DefaultValue(0)]
		public virtual System.Drawing.Color ForeColor
		{
			get
			{
				return System.Drawing.ColorTranslator.FromOle( WLFmtGInt( m_nHandle, 6 ) );
			}
			set
			{
				WLFmtSInt( m_nHandle, 6, System.Drawing.ColorTranslator.ToOle( value ) );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the format of the inside level's label.")]
		[System.ComponentModel.DefaultValue("<%hh%>")]
		public virtual string InsideLabel
		{
			get
			{
				object vResult = null;
				WLFmtGVar( m_nHandle, 7, null, ref vResult );
				// ToString is called without a null check, so if the native side returns no value,
				// this throws NullReferenceException instead of returning an empty string.
				return vResult.ToString();
			}
			set
			{
				WLFmtSVar( m_nHandle, 7, null, value );
			}
		}

		[System.ComponentModel.Description("Retrieves or sets a value that indicates the unit of the inside level.")]
		[System.ComponentModel.DefaultValue(UnitEnum.exHour)]
		public virtual UnitEnum InsideUnit
		{
			get
			{
				// Plain int cast with no range check. Unknown native values come back as unnamed
				// UnitEnum values.
				return (UnitEnum)WLFmtGInt( m_nHandle, 8 );
			}
			set
			{
				WLFmtSInt( m_nHandle, 8, (int)value );
			}
		}

		[System.ComponentModel.Description("Counts the units in the inside level.")]
		[System.ComponentModel.DefaultValue(1)]
		public virtual int InsideCount
		{
			get
			{
				return WLFmtGInt( m_nHandle, 9 );
			}
			set
			{
				WLFmtSInt( m_nHandle, 9, value );
			}
		}

		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description("Retrieves or sets a value that indicates the format of the original level's label.")]
		public virtual string OwnerLabel
		{
			get
			{
				object vResult = null;
				WLFmtGVar( m_nHandle, 10, null, ref vResult );
				// Same as InsideLabel, but on ID 10. A null native result throws
				// NullReferenceException here as well.
				return vResult.ToString();
			}
			set
			{
				WLFmtSVar( m_nHandle, 10, null, value );
			}
		}

		[System.ComponentModel.Description("Specifies whether the owner's label is shown for a time scale unit.")]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool DisplayOwnerLabel
		{
			get
			{
				return WLFmtGInt( m_nHandle, 11 ) != 0;
			}
			set
			{
				WLFmtSInt( m_nHandle, 11, value ? 1 : 0 );
			}
		}
	}
}
