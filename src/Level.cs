using System;

namespace selrebex.EXG2ANTTLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Level object holds the level properties.
	/// </summary>
	public class Level {
		#region Imports
			/// <summary>
			/// Integer level properties go through this entry. The ID picks the property, and the
			/// setter uses the same ID.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WLvlGInt")]
			internal static extern int WLvlGInt(System.IntPtr Handle, int ID);
				 	
			[DllImport("exg2antt.net", EntryPoint="WLvlSInt")]
			internal static extern void WLvlSInt(System.IntPtr Handle, int ID, int Value);

			/// <summary>
			/// Variant level properties go through this entry. Property carries an extra key, such
			/// as a label for ReplaceLabel or a level for DrawTickLinesFrom.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WLvlGVar")]
			internal static extern void WLvlGVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);

			[DllImport("exg2antt.net", EntryPoint="WLvlSVar")]
			internal static extern void WLvlSVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object Property, [MarshalAs(UnmanagedType.Struct)] object Value);
		#endregion
		#region Constructors
			protected System.IntPtr m_nHandle = System.IntPtr.Zero;
			internal Level(System.IntPtr Handle)
			{
				m_nHandle = Handle;
			}
		#endregion	
		#region ILevel Members
			
			/// <summary>
			/// Specifies whether the tick lines are shown or hidden.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the tick lines are shown or hidden."),
			System.ComponentModel.DefaultValue(LevelLineEnum.exLevelDefaultLine)]
			public virtual LevelLineEnum DrawTickLines
			{
				get { return (LevelLineEnum)WLvlGInt(m_nHandle, 1); }
				set { WLvlSInt(m_nHandle, 1, (int)value); }
			}
			
			/// <summary>
			/// Retrieves or sets the format of the level's label.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the format of the level's label.")]
			public virtual object Label
			{
				get { object retVal = null; WLvlGVar(m_nHandle, 2, null, ref retVal); return retVal; }
				set { WLvlSVar(m_nHandle, 2, null, value); }
			}
			
			/// <summary>
			/// Specifies the unit used by the level.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the unit of the level."),
			System.ComponentModel.DefaultValue(UnitEnum.exDay)]
			public virtual UnitEnum Unit
			{
				get { return (UnitEnum)WLvlGInt(m_nHandle, 3); }
				set { WLvlSInt(m_nHandle, 3, (int)value); }
			}
			
			/// <summary>
			/// Specifies how many units are displayed on one level unit.
			/// </summary>
			[
			System.ComponentModel.Description("Counts the units in the level."),
			System.ComponentModel.DefaultValue(1)]
			public virtual int Count
			{
				get { return WLvlGInt(m_nHandle, 4); }
				set { WLvlSInt(m_nHandle, 4, value); }
			}
			
			/// <summary>
			/// Specifies the alignment of the level's label.
			/// </summary>
			[
			System.ComponentModel.Description("Retrieves or sets a value that indicates the unit of the level."),
			System.ComponentModel.DefaultValue(AlignmentEnum.CenterAlignment)]
			public virtual AlignmentEnum Alignment
			{
				get { return (AlignmentEnum)WLvlGInt(m_nHandle, 5); }
				set { WLvlSInt(m_nHandle, 5, (int)value); }
			}
			
			/// <summary>
			/// Specifies the ToolTip that shows up when the cursor hovers the level.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies the format of the tooltip that's shown when the cursor hovers the level.")]
			public virtual object ToolTip
			{
				get { object retVal = null; WLvlGVar(m_nHandle, 6, null, ref retVal); return retVal; }
				set { WLvlSVar(m_nHandle, 6, null, value); }
			}
			
			/// <summary>
			/// Sets or retrieve the background color for the level.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.DefaultValue(2147483652L),
			System.ComponentModel.Description("Specifies the level's background color.")]
			public virtual System.Drawing.Color BackColor
			{
				// The color is kept as an OLE integer and translated here.
				get { return System.Drawing.ColorTranslator.FromOle(WLvlGInt(m_nHandle, 7)); }
				set { WLvlSInt(m_nHandle, 7, System.Drawing.ColorTranslator.ToOle(value)); }
			}
			
			/// <summary>
			/// Sets or retrieve the background color for the level.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.DefaultValue(2147483652L),
			System.ComponentModel.Description("Specifies the level's background color.")]
			public virtual int BackColor32
			{
				// This property shares ID 7 with BackColor but exposes the raw OLE integer without
				// translation.
				get { return WLvlGInt(m_nHandle, 7); }
				set { WLvlSInt(m_nHandle, 7, value); }
			}
			
			/// <summary>
			/// Sets or retrieve the foreground color for the level.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.DefaultValue(0),
			System.ComponentModel.Description("Specifies the level's foreground color.")]
			public virtual System.Drawing.Color ForeColor
			{
				get { return System.Drawing.ColorTranslator.FromOle(WLvlGInt(m_nHandle, 9)); }
				set { WLvlSInt(m_nHandle, 9, System.Drawing.ColorTranslator.ToOle(value)); }
			}			
			
			/// <summary>
			/// Specifies whether the grid lines are shown or hidden for specified level.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the grid lines are shown or hidden for specified level."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool DrawGridLines
			{
				// Nonzero reads as true, and true is written back as 1.
				get { return (WLvlGInt(m_nHandle, 10)==0) ? false:true; }
				set { WLvlSInt(m_nHandle, 10, (value) ? 1:0); }
			}
			
			/// <summary>
			/// Specifies the grid line color.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.DefaultValue(2147483664L),
			System.ComponentModel.Description("Specifies the grid line color for the specified level.")]
			public virtual System.Drawing.Color GridLineColor
			{
				get { return System.Drawing.ColorTranslator.FromOle(WLvlGInt(m_nHandle, 11)); }
				set { WLvlSInt(m_nHandle, 11, System.Drawing.ColorTranslator.ToOle(value)); }
			}			
			
			/// <summary>
			/// Specifies a replacement for certain Label's elements.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies a HTML replacement for the given label.")]
			public virtual string get_ReplaceLabel(string Label)
			{
				// The result starts as an empty string. If the native side sets it to null, the
				// method returns null instead of an empty string.
				object retVal = "";
				{
					// The label text is the key, so each label can have its own replacement.
					WLvlGVar(m_nHandle, 12, Label, ref retVal);
				}
				if (retVal==null) return null;
				return retVal.ToString();
			}
			
			/// <summary>
			/// Specifies a replacement for certain Label's elements.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies a HTML replacement for the given label.")]
			public virtual void set_ReplaceLabel(string Label, string NewCaption)
			{
				// The same ID, 12, is used with the label as the key, which sets the replacement
				// that get_ReplaceLabel reads back.
				WLvlSVar(m_nHandle, 12, Label, NewCaption);
			}			

			/// <summary>
			/// Formats a level's label.
			/// </summary>
			[
			System.ComponentModel.Description("Formats the label based on the giving formula.")]
			public virtual object FormatLabel
			{
				set { WLvlSVar(m_nHandle, 13, null, value); }
				get { object retVal = null; WLvlGVar(m_nHandle, 13, null, ref retVal); return retVal; }	
			}			


			/// <summary>
			/// Specifies whether the level shows tick lines from specified level.
			/// </summary>
			[
			System.ComponentModel.Description("Indicates whether the level shows tick lines from specified level.")]
			public virtual void DrawTickLinesFrom(int Level, LevelLineEnum Type)
			{
				// The source level index goes in the key slot, and the line type goes in the value
				// slot.
				WLvlSVar(m_nHandle, 14, Level, Type);
			}			
		#endregion
	}
}
