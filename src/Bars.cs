using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///    Represents a collection of Bar's Items.
	/// </summary>
	public class Bars:CollectionBase
	{
		/// <summary>
		/// All bar collection operations pass through one entry point; P1 and P2 carry the
		/// operation's arguments.
		/// </summary>
		[DllImport("exg2antt.net")]	private static extern Int32 WBars(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] Object P1, [MarshalAs(UnmanagedType.Struct)] Object P2);

        protected IntPtr m_nHandle = (System.IntPtr)0;
		internal Bars (System.IntPtr Handle)
		{
			m_nHandle = Handle;
			// The bars already defined in the control are loaded at construction, so the
			// collection starts in step with it.
			refresh();
		}

		// CollectionBase overrides
		protected override void OnValidate(Object value)
		{
			base.OnValidate(value);
			if ( !(value is selrebex.EXG2ANTTLib.Bar) )
			{
				throw new ArgumentException( "Collection only supports Bar objects."); 
			}
		}

		protected override void OnClearComplete()
		{
			// Only a Clear from user code removes the bars in the control; the Clear inside
			// refresh only resets the managed list.
			if ( m_nRefresh == 0 )
			{
				WBars(m_nHandle, 4, null, null);
			}
			base.OnClearComplete();
		}
		protected int m_nRefresh = 0;
		internal void refresh()
		{
			m_nRefresh++;
			Clear();
			// The count is fetched again on every loop pass, which costs one native call per bar.
			for( int i = 0; i< WBars(m_nHandle, 1, null, null);i++)
			{
				Bar c = new selrebex.EXG2ANTTLib.Bar((System.IntPtr)WBars(m_nHandle, 0, i, null));
				List.Add(c);
			}
			m_nRefresh--;
		}

		internal Bar find(System.IntPtr Handle)
		{
			// Linear search by handle; with no map, lookup costs grow with the number of bars.
			foreach(selrebex.EXG2ANTTLib.Bar e in this)
			{
				if ( e.m_nHandle == Handle )
					return e;
			}
			return null;
		}
		/// <summary>
		/// Adds a Bar object to the collection and returns a reference to the newly created object.
		/// </summary>
		/// <returns>
		/// Returns a Bar object that has been added in the Bars collection.
		/// </returns>
		/// <param name="Name">Specifies the bar's name.</param>
		[Description("Adds a Bar object to the collection and returns a reference to the newly created object.")]	
		public Bar Add(String Name)
		{
			System.IntPtr h = (System.IntPtr)(WBars(m_nHandle, 2, Name, null));
			if ( h != (System.IntPtr)0 )
			{
				// The control may return the handle of a bar that already exists, so the wrapper
				// is reused and never added twice.
				Bar c = find(h);
				if ( c == null )
				{
					c = new Bar(h);
					List.Add(c);
				}
				return c;
			}
			return null;
		}
		/// <summary>
		/// Removes the element at the specified index of the collection.
		/// </summary>
		/// <param name="Index">The index of the element to remove.</param>
		public void RemoveAt(int Index)
		{
			System.IntPtr h = (System.IntPtr)(WBars(m_nHandle, 3, Index, null));
			if ( h != (System.IntPtr)0 )
			{
				// Assumes managed indexes match native ones; after changes made outside this
				// wrapper they may differ.
				List.RemoveAt(Index);
			}
		}
		/// <summary>
		/// Removes a specific member from the Bars collection.
		/// </summary>
		/// <param name="Name">Specifies the bar's name.</param>
		[Description("Removes a specific member from the Bars collection.")]
		public void Remove(Object Name)
		{
			System.IntPtr h = (System.IntPtr)(WBars(m_nHandle, 3, Name, null));
			if ( h != (System.IntPtr)0 )
			{
				// When the handle has no wrapper, find returns null and nothing is removed.
				Bar c = find(h);
				if ( c != null )
					List.Remove(c);
			}
		}
		/// <summary>
		/// Returns a specific Bar of the Bars collection
		/// </summary>
		[Description("Returns a specific Bar of the Bars collection")]
		public selrebex.EXG2ANTTLib.Bar this[ int index ]  
		{
			get
			{
				return(selrebex.EXG2ANTTLib.Bar)List[index];
			}
		}

		/// <summary>
		/// Returns a specific Bar of the Bars collection
		/// </summary>
		[Description("Returns a specific Bar of the Bars collection")]
		public selrebex.EXG2ANTTLib.Bar this[ string Name ]  
		{
			get
			{
				return find((System.IntPtr)(WBars(m_nHandle, 0, Name, null)));
			}
		}

        /// <summary>
		/// Adds a custom shape corner.
        /// </summary>
		[Description("Adds a custom shape corner.")]		
		public virtual void AddShapeCorner(Int32 Key, Object Icon)
		{
			WBars(m_nHandle, 7, Key, Icon);
		}
        /// <summary>
		/// Removes a custom shape corner.
        /// </summary>
		[Description("Removes a custom shape corner.")]		
		public virtual void RemoveShapeCorner(Int32 Key)
		{
			WBars(m_nHandle, 8, Key, null);
		}

		/// <summary>
		/// Copies a Bar object and returns a reference to the newly created object.
		/// </summary>
		/// <param name="Name">String expression that specifies the name of the existing bar.</param>
		/// <param name="NewName">String expression that specifies the name of the new bar.</param>
		[Description("Copies a Bar object and returns a reference to the newly created object.")]		
		public virtual Bar Copy(String Name, String NewName)
		{
			Bar c = null;
			// Returns null when no copy is made; a handle that already has a wrapper returns that
			// wrapper.
			IntPtr h = new IntPtr(WBars(m_nHandle, 9, Name, NewName));
			if ( h != (IntPtr)0 )
			{
				c = find(h);
				if ( c == null )
				{
					c = new Bar(h);
					List.Add(c);
				}
			}
			return c;
		}
    }
}
