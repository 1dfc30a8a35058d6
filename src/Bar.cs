using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///     Defines or retrieves the bar's properties.
	/// </summary>
	public class Bar
	{
		/// <summary>
		/// Single-value properties go through these entry points, selected by ID.
		/// </summary>
		[DllImport("exg2antt.net")]	private static extern void WBarGVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] ref object Result); 
		[DllImport("exg2antt.net")]	private static extern void WBarSVar(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] Object Value);

		/// <summary>
		/// Indexed properties take an extra argument, such as an overlaid type or a colour index,
		/// for the same ID.
		/// </summary>
		[DllImport("exg2antt.net")]	private static extern void WBarGVar2(System.IntPtr Handle, Int32 ID, Int32 Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);
		[DllImport("exg2antt.net")]	private static extern void WBarSVar2(System.IntPtr Handle, Int32 ID, Int32 Property, [MarshalAs(UnmanagedType.Struct)] Object Value);

		internal IntPtr m_nHandle = (System.IntPtr)0; 
		internal Bar (System.IntPtr Handle)
		{
			m_nHandle = Handle;
		}
		/// <summary>
		/// Retrieves the name of the bar.
		/// </summary>
		[Description("Retrieves the name of the bar.")]
		public virtual string Name 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 1, ref val);
				return val.ToString();
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the pattern being used to fill the bar.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the pattern being used to fill the bar.")][DefaultValue(PatternEnum.exPatternSolid)]
		public virtual PatternEnum Pattern
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 2, ref val);
				return (selrebex.EXG2ANTTLib.PatternEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 2, value);
			}
		}

		/// <summary>
		/// Specifies the color of the bar. 
		/// </summary>
		[Description("Specifies the color of the bar.")][Category("Appearance")][ DefaultValue( 0 )]
		public virtual System.Drawing.Color Color
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 3, ref val);
				// The control stores colours as OLE colour integers; FromOle maps them to Color
				// and ToOle maps them back.
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				// Colour and Color32 share ID 3, so each shows a change made through the other.
				WBarSVar(m_nHandle, 3, System.Drawing.ColorTranslator.ToOle(value));
			}
		}
		/// <summary>
		/// Specifies the color of the bar. 
		/// </summary>
		[Description("Specifies the color of the bar.")][Category("Appearance")][ DefaultValue( 0 )]
		public virtual System.Int32 Color32
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 3, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 3, value);
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the shape of the bar.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the shape of the bar.")][DefaultValue(ShapeBarEnum.exShapeSolid)]		
		public virtual ShapeBarEnum Shape
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 4, ref val);
				return (selrebex.EXG2ANTTLib.ShapeBarEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 4, value);
			}
		}

		/// <summary>
		/// Returns or sets a value that indicates the color for the left side corner.
		/// </summary>
		[Description("Returns or sets a value that indicates the color for the left side corner.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color StartColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 5, ref val);
				return System.Drawing.ColorTranslator.FromOle((int)val);
			}
			set
			{
				WBarSVar(m_nHandle, 5, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Returns or sets a value that indicates the color for the right side corner.
		/// </summary>
		[Description("Returns or sets a value that indicates the color for the right side corner.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color EndColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 6, ref val);
				return System.Drawing.ColorTranslator.FromOle((int)val);
			}
			set
			{
				WBarSVar(m_nHandle, 6, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the shape of the left side corner.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the shape of the left side corner.")][DefaultValue(ShapeCornerEnum.exShapeIconEmpty)]		
		public virtual ShapeCornerEnum StartShape
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 7, ref val);
				return (selrebex.EXG2ANTTLib.ShapeCornerEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 7, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the shape of the right side corner.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the shape of the right side corner.")][DefaultValue(ShapeCornerEnum.exShapeIconEmpty)]		
		public virtual ShapeCornerEnum EndShape
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 8, ref val);
				return (selrebex.EXG2ANTTLib.ShapeCornerEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 8, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the height in pixels of the bar.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the height in pixels of the bar.")]
		public virtual System.Int32 Height
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 9, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 9, value);					
			}
		}

		/// <summary>
		/// Specifies a value that indicates a shortcut for the current bar.
		/// </summary>
		[Description("Specifies a value that indicates a shortcut for the current bar.")]
		public virtual string Shortcut 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 10, ref val);
				return val.ToString();
			}
			set
			{
				WBarSVar(m_nHandle, 10, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the pattern to be used in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the pattern to be used in the histogram.")][DefaultValue(PatternEnum.exPatternEmpty)]
		public virtual PatternEnum HistogramPattern
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 11, ref val);
				return (selrebex.EXG2ANTTLib.PatternEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 11, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to be used in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to be used in the histogram.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color HistogramColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 12, ref val);
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				WBarSVar(m_nHandle, 12, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}
		/// <summary>
		/// Retrieves or sets a value that indicates the color to be used in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to be used in the histogram.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Int32 HistogramColor32 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 12, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 12, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the type of the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the type of the histogram.")][DefaultValue(HistogramTypeEnum.exHistOverload)]		
		public virtual HistogramTypeEnum HistogramType
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 13, ref val);
				return (selrebex.EXG2ANTTLib.HistogramTypeEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 13, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to paint the overallocations
		/// in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to paint the overallocations in the histogram.")][Category("Appearance")][DefaultValue(0xff)]
		public virtual System.Drawing.Color HistogramCriticalColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 14, ref val);
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				WBarSVar(m_nHandle, 14, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Specifies how the overlaid bars are shown.
		/// </summary>
		[Description("Specifies how the overlaid bars are shown.")][DefaultValue(OverlaidBarsTypeEnum.exOverlaidBarsNone)]		
		public virtual OverlaidBarsTypeEnum OverlaidType
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 15, ref val);
				return (selrebex.EXG2ANTTLib.OverlaidBarsTypeEnum)val;
			}
			set
			{
				WBarSVar(m_nHandle, 15, value);					
			}
		}
		/// <summary>
		/// Retrieves or sets a value indicates options for the specified overlaid type.
		/// </summary>
		[Description("Retrieves or sets a value that indicates options for the specified overlaid type.")]
		public virtual object get_Overlaid(OverlaidBarsTypeEnum Type)
		{
			Object val = null;
			// The type enum is passed as an Int32 selector to choose which overlaid option set to
			// read.
			WBarGVar2(m_nHandle, 16, (Int32)Type, ref val);
			return val;
		}
		/// <summary>
		/// Retrieves or sets a value indicates options for the specified overlaid type.
		/// </summary>
		[Description("Retrieves or sets a value that indicates options for the specified overlaid type.")]
		public virtual void set_Overlaid(OverlaidBarsTypeEnum Type, object pVal)
		{
			WBarSVar2(m_nHandle, 16, (Int32)Type, pVal);
		}

		/// <summary>
		/// Specifies the list of bars beside the current bar that may cover each other.
		/// </summary>
		[Description("Specifies the list of bars beside the current bar that may cover each other.")][DefaultValue("")]
		public virtual string OverlaidGroup 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 17, ref val);
				return val.ToString();
			}
			set
			{
				// Convert.ToString gives back a null string as null, so a null assignment passes
				// null on to the control.
				WBarSVar(m_nHandle, 17, System.Convert.ToString(value));					
			}
		}

		/// <summary>
		/// Specifies in pixels the size of the border to show the bar's histogram.
		/// </summary>
		[Description("Specifies in pixels the size of the border to show the bar's histogram.")][Category("Appearance")][DefaultValue(3)]
		public virtual System.Int32 HistogramBorderSize
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 18, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 18, value);					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to show the histogram's border.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to show the histogram's border.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color HistogramBorderColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 19, ref val);
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				WBarSVar(m_nHandle, 19, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Specifies the histogram's critical value
		/// </summary>
		[Description("Specifies the histogram's critical value")]
		public virtual Double HistogramCriticalValue
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 20, ref val);
                // A null native result reads as 100.0 rather than throwing.
                if ( val != null )
				    return System.Convert.ToDouble(val);
                return 100.0;
			}
			set
			{
				// The value is boxed as a Double, so this setter sends it as a double, not as an int.
				WBarSVar(m_nHandle, 20, value);					
			}
		}

		/// <summary>
		/// Specifies the number of items being represented in the histogram when overload histogram is shown.
		/// </summary>
		[Description("Specifies the number of items being represented in the histogram when overload histogram is shown.")]
		public virtual System.Int32 HistogramItems
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 21, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 21, value);					
			}
		}


		/// <summary>
		/// Retrieves or sets a value that indicates the color to show the histogram's grid lines.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to show the histogram's grid lines.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color HistogramGridLinesColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 22, ref val);
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				WBarSVar(m_nHandle, 22, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Retrieves or sets a value that indicates the color to show the histogram's ruler lines.
		/// </summary>
		[Description("Retrieves or sets a value that indicates the color to show the histogram's ruler lines.")][Category("Appearance")][DefaultValue(0)]
		public virtual System.Drawing.Color HistogramRulerLinesColor 
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 23, ref val);
				return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
			}
			set
			{
				WBarSVar(m_nHandle, 23, System.Drawing.ColorTranslator.ToOle(value));					
			}
		}

		/// <summary>
		/// Specifies the number of colors that the histogram may show when it displays bars using cumulative type.
		/// </summary>
		[Description("Specifies the number of colors that the histogram may show when it displays bars using cumulative type.")]
		public virtual System.Int32 HistogramCumulativeColors
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 24, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 24, value);					
			}
		}
		/// <summary>
		/// Retrieves or sets a value indicates a cumulative color to be shown in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates a cumulative color to be shown in the histogram.")]
		public virtual System.Drawing.Color get_HistogramCumulativeColor(int Index)
		{
			Object val = null;
			WBarGVar2(m_nHandle, 25, Index, ref val);
			// Throws InvalidCastException when the control returns null or a non-Int32 for this
			// index.
			return System.Drawing.ColorTranslator.FromOle((System.Int32)val);
		}
		/// <summary>
		/// Retrieves or sets a value indicates a cumulative color to be shown in the histogram.
		/// </summary>
		[Description("Retrieves or sets a value that indicates a cumulative color to be shown in the histogram.")]
		public virtual void set_HistogramCumulativeColor(int Index, System.Drawing.Color pVal)
		{
			WBarSVar2(m_nHandle, 25, Index, System.Drawing.ColorTranslator.ToOle(pVal));					
		}

		/// <summary>
		/// Specifies whether the histogram should change the original bar's color accordingly to the cumulative.
		/// </summary>
		[Description("Specifies whether the original bar's color is changed accordingly to the cumulative histogram.")][Category("Appearance")][DefaultValue(true)]
		public virtual System.Boolean HistogramCumulativeOriginalColorBars
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 26, ref val);
				// Read back as an Int32, with nonzero meaning true; the setter sends 1 or 0, not a
				// boxed bool.
				return ((System.Int32)val!=0);
			}
			set
			{
				WBarSVar(m_nHandle, 26, value?1:0);					
			}
		}

		/// <summary>
		/// Specifies the index of the column to display the legend for the cumulative bars in the histogram.
		/// </summary>
		[Description("Specifies the index of the column to display the legend for the cumulative bars in the histogram.")]
		public virtual System.Int32 HistogramCumulativeShowLegend
		{
			get 
			{
				Object val = null;
				WBarGVar(m_nHandle, 27, ref val);
				return (System.Int32)val;
			}
			set
			{
				WBarSVar(m_nHandle, 27, value);					
			}
		}
	}
}
