using System;
namespace selrebex.EXG2ANTTLib
{
  using System.Runtime.InteropServices;

	/// <summary>
	/// The ConditionalFormat object holds a conditional format that is applied to the control.
	/// </summary>
	public class ConditionalFormat 
	{	
		#region Imports
			/// <summary>
			/// Conditional format properties are read through this entry. The ID picks the
			/// property, and the setter uses the same ID.
			/// </summary>
			[DllImport("exg2antt.net", EntryPoint="WCFmtGVar")]
			internal static extern void WCFmtGVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] ref object Result);

			[DllImport("exg2antt.net", EntryPoint="WCFmtSVar")]
			internal static extern void WCFmtSVar(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object Value);
		#endregion 
		#region Constructors
			/// <summary>
			/// The field is internal rather than protected so that ConditionalFormats.find can
			/// compare handles.
			/// </summary>
			internal IntPtr m_nHandle = System.IntPtr.Zero;
			internal ConditionalFormat(System.IntPtr Handle)
			{
				m_nHandle = Handle;
			}
			#endregion	

		#region IConditionalFormat Members
			[
			System.ComponentModel.Description("Indicates the expression being used in the conditional format")]
			public virtual string Expression {
				get { object retVal = null; WCFmtGVar(m_nHandle, 0, ref retVal); return retVal.ToString(); }
				set { WCFmtSVar(m_nHandle, 0, value); }
			}
			
			/// <summary>
			/// Specifies whether the objects that match the expression should appear in bold.
			/// </summary>
			[
			System.ComponentModel.Description("Bolds the objects that match the condition."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool Bold
			{
				// Format flags come back as boxed booleans and are unboxed directly.
				get { object retVal = null; WCFmtGVar(m_nHandle, 1, ref retVal); return (bool)retVal; }
				set { WCFmtSVar(m_nHandle, 1, value); }
			}
			
			/// <summary>
			/// Specifies whether the objects that match the expression should appear in italic.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the objects that match the condition should appear in italic."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool Italic
			{
				get { object retVal= null; WCFmtGVar(m_nHandle, 2, ref retVal); return (bool)retVal; }
				set { WCFmtSVar(m_nHandle, 2, value); }
			}
			
			/// <summary>
			/// Specifies whether the objects that match the expression should appear in strikeout.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the objects that match the condition should appear in strikeout."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool StrikeOut
			{
				get { object retVal= null; WCFmtGVar(m_nHandle, 3, ref retVal); return (bool)retVal; }
				set { WCFmtSVar(m_nHandle, 3, value); }
			}
			
			/// <summary>
			/// Specifies whether the objects that match the expression should appear in underline.
			/// </summary>
			[
			System.ComponentModel.Description("Underlines the objects that match the condition."),
			System.ComponentModel.DefaultValue(false)]
			public virtual bool Underline
			{
				get { object retVal= null; WCFmtGVar(m_nHandle, 4, ref retVal); return (bool)retVal; }
				set { WCFmtSVar(m_nHandle, 4, value); }
			}
			
			/// <summary>
			/// Sets or retrieves the background color for objects that match the expression.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Retrieves or sets the background color for objects that match the condition.")]
			public virtual System.Drawing.Color BackColor
			{
				// The native side stores colors as OLE integers, so they are translated in both
				// directions.
				get { object retVal= null; WCFmtGVar(m_nHandle, 5, ref retVal); return System.Drawing.ColorTranslator.FromOle((int)retVal); }
				set { WCFmtSVar(m_nHandle, 5, System.Drawing.ColorTranslator.ToOle(value)); }
			}
			
			/// <summary>
			/// Sets or retrieves the background color for objects that match the expression.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Retrieves or sets the background color for objects that match the condition.")]
			public virtual int BackColor32
			{
				// This property shares ID 5 with BackColor but skips the OLE translation, exposing
				// the raw integer color value.
				get { object retVal= null; WCFmtGVar(m_nHandle, 5, ref retVal); return (int)retVal; }
				set { WCFmtSVar(m_nHandle, 5, value); }
			}
			
			/// <summary>
			/// Sets or retrieves the foreground color for objects that match the expression.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Retrieves or sets the foreground color for objects that match the condition.")]
			public virtual System.Drawing.Color ForeColor
			{
				get { object retVal= null; WCFmtGVar(m_nHandle, 6, ref retVal); return System.Drawing.ColorTranslator.FromOle((int)retVal); }
				set { WCFmtSVar(m_nHandle, 6, System.Drawing.ColorTranslator.ToOle(value)); }
			}
			
			/// <summary>
			/// Clears the background color
			/// </summary>
			[
			System.ComponentModel.Description("Clears the background color.")]
			public virtual void ClearBackColor() {
				// Clearing goes through its own ID, 7, with a null value. It does not write a
				// color to ID 5.
				WCFmtSVar(m_nHandle, 7, null);
			}
			
			/// <summary>
			/// Clears the foreground color.
			/// </summary>
			[
			System.ComponentModel.Description("Clears the foreground color.")]
			public virtual void ClearForeColor() {
				WCFmtSVar(m_nHandle, 8, null);
			}
			
			/// <summary>
			/// Specifies whether the condition is enabled or disabled.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the condition is enabled or disabled."),
			System.ComponentModel.DefaultValue(true)]
			public virtual bool Enabled
			{
				get { object retVal= null; WCFmtGVar(m_nHandle, 9, ref retVal); return (bool)retVal; }
				set { WCFmtSVar(m_nHandle, 9, value); }
			}
			
			/// <summary>
			/// Sets or gets the font of the cell(s) in the expression.
			/// </summary>
			[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Retrieves or sets the font for objects that match the criteria.")]
			public virtual System.Drawing.Font Font
			{
				// The font travels across the boundary as an HFONT handle. Here it is rebuilt into
				// a managed Font from that handle.
				get { object retVal= null; WCFmtGVar(m_nHandle, 10, ref retVal); return System.Drawing.Font.FromHfont(new System.IntPtr((int)retVal)); }
				// A new HFONT is created from the Font, sent as a 32-bit integer and freed.
				set { System.IntPtr hFont = value.ToHfont(); WCFmtSVar(m_nHandle, 10, hFont.ToInt32()); exg2antt.FreeHfont(hFont); }
			}
			
			/// <summary>
			/// Specifies the way to apply the format.
			/// </summary>
			[
			System.ComponentModel.Description("Specifies whether the format is applied to items or columns."),
			System.ComponentModel.DefaultValue(FormatApplyToEnum.exFormatToItems)]
			public virtual FormatApplyToEnum ApplyTo
			{
				// The boxed variant is cast straight to the enum.
				get { object retVal= null; WCFmtGVar(m_nHandle, 11, ref retVal); return (FormatApplyToEnum)retVal; }
				set { WCFmtSVar(m_nHandle, 11, value); }
			}
			
			/// <summary>
			/// Checks whether the expression is syntactically correct.
			/// </summary>
			[
			System.ComponentModel.Description("Checks whether the expression is syntactically correct.")]
			public virtual bool Valid
			{
				// This is read-only. The native side reports whether Expression parses.
				get { object retVal= null; WCFmtGVar(m_nHandle, 12, ref retVal); return (bool)retVal; }
			}
			
			/// <summary>
			/// Gets the key of the conditional format.
			/// </summary>
			[
			System.ComponentModel.Description("Indicates the key of the element.")]
			public virtual object Key
			{
				// This returns the key given to ConditionalFormats.Add, which is null when no key
				// was supplied.
				get { object retVal= null; WCFmtGVar(m_nHandle, 13, ref retVal); return retVal; }
			}
		#endregion
	}
	
/// <summary>
	/// The ConditionalFormats collection holds all conditional formats that are applied to the control.
	/// </summary>
	public class ConditionalFormats:System.Collections.CollectionBase 
	{
		#region Imports
		/// <summary>
		/// Collection operations go through this entry. ID 0 resolves to a handle, 1 counts, 2
		/// adds, 3 removes and 4 clears.
		/// </summary>
		[DllImport("exg2antt.net", EntryPoint="WCFmts")]
		internal static extern int WCFmts(System.IntPtr Handle, int ID, [MarshalAs(UnmanagedType.Struct)] object P1, [MarshalAs(UnmanagedType.Struct)] object P2);
		#endregion 
		#region Constructors
		protected System.IntPtr m_nHandle = System.IntPtr.Zero;
		internal ConditionalFormats(System.IntPtr Handle)
		{
			m_nHandle = Handle;
		}
		#endregion	
		#region CollectionBase Members
		/// <summary>
		/// Only ConditionalFormat instances may enter the managed list. Anything else throws
		/// ArgumentException.
		/// </summary>
		protected override void OnValidate(object value)
		{
			base.OnValidate(value);
			if (!(value is ConditionalFormat)) 
			{
				throw new System.ArgumentException("Collection only supports ConditionalFormat objects.");
			}
		}
		/// <summary>
		/// Non-zero while refresh() rebuilds the list, so clearing then does not also clear the
		/// native formats.
		/// </summary>
		protected int m_nRefresh;
		/// <summary>
		/// A user Clear() also runs the native clear (ID 4), so it empties both sides; a Clear()
		/// run from refresh() must not, or the rebuild would find no formats.
		/// </summary>
		protected override void OnClearComplete()
		{
			if (m_nRefresh == 0)
				WCFmts(m_nHandle, 4, null, null);
			base.OnClearComplete ();
		}
		internal void refresh()
		{
			m_nRefresh++;
			// Clearing first drops any stale wrappers before the list is rebuilt.
			Clear();
			// The native count is re-read on every pass of the loop.
			for (int i = 0; i < WCFmts(m_nHandle, 1, null, null);i++) 
			{
				ConditionalFormat format = new ConditionalFormat((System.IntPtr)WCFmts(m_nHandle, 0, i, null));
				this.List.Add(format);
			}
			m_nRefresh--;
		}

		/// <summary>
		/// This is a linear search by native handle. It returns null when no wrapper holds that
		/// handle.
		/// </summary>
		internal ConditionalFormat find(System.IntPtr Handle)
		{			
			foreach (ConditionalFormat format in this) 
			{
				if (format.m_nHandle==Handle)
						return format;
			}
			return null;
		}
		#endregion

		#region IConditionalFormats Members
		[
		System.ComponentModel.Description("Adds a new expression to the collection and returns a reference to the newly created object.")]
		public ConditionalFormat Add(string Expression, object Key)
		{
			// The native add returns the new format's handle as an int, and zero signals failure.
			System.IntPtr nHandle = (System.IntPtr)WCFmts(m_nHandle, 2, Expression, Key);
			// On failure nothing is added to the managed list, and the method returns null.
			if (nHandle!=System.IntPtr.Zero) {
				ConditionalFormat result = new ConditionalFormat(nHandle);
				List.Add(result);		
				return result;  
			}
			return null;
		}
		[
		System.ComponentModel.Description("Adds a new expression to the collection and returns a reference to the newly created object.")]
		public ConditionalFormat Add(string Expression)
		{
			return this.Add(Expression, null);
		}
		[
		System.ComponentModel.Description("Removes a specific member from the collection")]
		public void Remove(object Key)
		{
			ConditionalFormat format = this[Key];
			if (format!=null) {
				// The wrapper leaves the managed list only when the native remove reports nonzero,
				// so both sides stay in step.
				if (WCFmts(m_nHandle, 3, format.m_nHandle, null)!=0)
					List.Remove(format);
			}
		}
		[
		System.ComponentModel.Description("Removes the element at the specified index of the collection.")]
		public void RemoveAt(int Index)
		{
			// This indexes the managed list, so an out-of-range Index throws before any native
			// call is made.
			ConditionalFormat format = this[Index];
			if (format!=null) 
			{
				if (WCFmts(m_nHandle, 3, format.m_nHandle, null)!=0)
						List.Remove(format);
			}
		}
		[
		System.ComponentModel.Description("Retrieves a ConditionalFormat based on its index.")]
		public ConditionalFormat this[int index]
		{
			get
			{ return ((ConditionalFormat)List[index]); }
		}
		[
		System.ComponentModel.Description("Retrieves a ConditionalFormat based on its key.")]
		public ConditionalFormat this[object Key]
		{
			get
			{ return find((System.IntPtr)WCFmts(m_nHandle, 0, Key, null)); }
		}

	#endregion
	}
}
