using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///    Represents a collection of InsideZoom Items.
	/// </summary>
	public class InsideZooms:CollectionBase
	{
		/// <summary>
		/// One native entry point serves every collection operation; ID selects the operation and
		/// Result receives any extra output.
		/// </summary>
		[DllImport("exg2antt.net")]	private static extern Int32 WIZooms(System.IntPtr Handle, Int32 ID, [MarshalAs(UnmanagedType.Struct)] Object Property, [MarshalAs(UnmanagedType.Struct)] ref object Result);
        private Int32 WIZooms(System.IntPtr Handle, Int32 ID, Object Property)
        {
            Object val = null;
            return WIZooms(Handle, ID, Property, ref val);
        }
        private Int32 WIZooms(System.IntPtr Handle, Int32 ID)
        {
            Object val = null;
            return WIZooms(Handle, ID, null, ref val);
        }

        /// <summary>
        /// Handle of the native zoom collection that every call below is sent to.
        /// </summary>
        protected IntPtr m_nHandle = (System.IntPtr)0;
		internal InsideZooms (System.IntPtr Handle)
		{
			m_nHandle = Handle;
			// Maps native handle to wrapper so lookups by date can return the same wrapper
			// instance already held in List.
			m_mapIZooms = new Hashtable();
		}

        /// <summary>
        /// Nesting counter; while it is above zero, clearing only empties the managed lists and
        /// leaves the native units alone.
        /// </summary>
        protected int m_nRefresh = 0;
		// CollectionBase overrides
		protected override void OnValidate(Object value)
		{
			base.OnValidate(value);
			if ( !(value is selrebex.EXG2ANTTLib.InsideZoom) )
			{
				throw new ArgumentException( "Collection only supports InsideZoom objects."); 
			}
		}

		protected override void OnClearComplete()
		{
			// Outside Refresh, Clear also removes the units in the control; during Refresh it must
			// not, or the units about to be reloaded would be lost.
			if ( m_nRefresh == 0 )
			{
				WIZooms(m_nHandle, 4, null);
			}
			// The handle map is emptied together with List so find never returns a wrapper that
			// was cleared.
			m_mapIZooms.Clear();
			base.OnClearComplete();
		}

	    /// <summary>
		/// Synchronizes the collection with all InsideZoom objects.
		/// </summary>
        public void Refresh()
		{
            // Raised before Clear so OnClearComplete skips the native removal.
            m_nRefresh++;
			Clear();

			Object ret = null;
			// The result is an int array of unit handles, or null when the control reports none,
			// which leaves the collection empty.
			WIZooms(m_nHandle, 255, null, ref ret);
			if ( ret != null )
			{
				int[] lRet = (int[])ret;
				InsideZoom f;
				foreach( int e in lRet ) 
				{	
					f = new InsideZoom((IntPtr)e);
					List.Add(f);
					m_mapIZooms[f.Handle] = f;
				}
			}
            // Not restored if a call above throws, which would leave later Clear calls skipping
            // the native removal.
            m_nRefresh--;
		}

		protected Hashtable m_mapIZooms;
		internal InsideZoom find(System.IntPtr Handle)
		{
			return (InsideZoom)m_mapIZooms[Handle];
		}

		/// <summary>
		/// Adds a InsideZoom object to the collection and returns a reference to the newly created object.
		/// </summary>
		/// <returns>
		/// Returns a InsideZoom object that has been added in the InsideZooms collection.
		/// </returns>
		/// <param name="DateTime">Specifies the date-time of the zoom unit.</param>
		[Description("Adds a InsideZoom object to the collection and returns a reference to the newly created object.")]	
		internal InsideZoom add(Object DateTime)
		{
			// The native call returns the new unit's handle, or zero when no unit is created, in
			// which case null is returned and nothing is added.
			System.IntPtr h = (System.IntPtr)WIZooms(m_nHandle, 2, DateTime);
			if ( h != (System.IntPtr)0 )
			{
				InsideZoom c = new selrebex.EXG2ANTTLib.InsideZoom(h);
				List.Add(c);
				m_mapIZooms[c.Handle] = c;
				return c;
			}
			return null;
		}
		/// <summary>
		/// Removes a specific member from the InsideZooms collection.
		/// </summary>
		/// <param name="DateTime">Specifies the InsideZoom's data type. It can be a date-time, integer or the index of the InsideZoom.</param>
		[Description("Removes a specific member from the InsideZooms collection.")]
		internal void remove(Object DateTime)
		{
			InsideZoom c = this[DateTime];
			// The wrappers are dropped only when the native removal reports success with a nonzero
			// result.
			if ( c != null && WIZooms(m_nHandle, 3, c.Date)!=0 )
			{
		        m_mapIZooms.Remove(c.Handle);
				List.Remove(c);
			}
		}

		/// <summary>
		/// Adds a InsideZoom object to the collection and returns a reference to the newly created object.
		/// </summary>
		/// <returns>
		/// Returns a InsideZoom object that has been added in the InsideZooms collection.
		/// </returns>
		/// <param name="DateTime">Specifies the date-time of the zoom unit.</param>
		[Description("Adds a InsideZoom object to the collection and returns a reference to the newly created object.")]	
		public InsideZoom Add(Object DateTime)
		{
			return add(DateTime);
		}
		/// <summary>
		/// Adds a InsideZoom object to the collection and returns a reference to the newly created object.
		/// </summary>
		/// <returns>
		/// Returns a InsideZoom object that has been added in the InsideZooms collection.
		/// </returns>
		/// <param name="DateTime">Specifies the date-time of the zoom unit.</param>
		[Description("Adds a InsideZoom object to the collection and returns a reference to the newly created object.")]	
		public InsideZoom Add(System.DateTime DateTime)
		{
			return add(DateTime);
		}
		/// <summary>
		/// Removes a specific member from the InsideZooms collection.
		/// </summary>
		/// <param name="DateTime">Specifies the InsideZoom's data type. It can be a date-time, integer or the index of the InsideZoom.</param>
		[Description("Removes a specific member from the InsideZooms collection.")]
		public void Remove(Object DateTime)
		{
			remove(DateTime);
		}
		/// <summary>
		/// Removes a specific member from the InsideZooms collection.
		/// </summary>
		/// <param name="DateTime">Specifies the InsideZoom's data type. It can be a date-time, integer or the index of the InsideZoom.</param>
		[Description("Removes a specific member from the InsideZooms collection.")]
		public void Remove(System.DateTime DateTime)
		{
			remove(DateTime);
		}
		/// <summary>
		/// Removes the element at the specified index of the collection.
		/// </summary>
		/// <param name="Index">The index of the element to remove.</param>
		[Description("Removes the element at the specified index of the collection.")]
		public new void RemoveAt(int Index)
		{
			// Throws ArgumentOutOfRangeException for an index outside the list, before any native
			// call.
			selrebex.EXG2ANTTLib.InsideZoom c = (selrebex.EXG2ANTTLib.InsideZoom)List[Index];
			if ( c != null )
			{
                remove(c.Date);
			}
		}

		/// <summary>
		/// Retrieves a InsideZoom based on its index.
		/// </summary>
		/// <returns>
		/// Returns the collection's member whose position is specified by Index parameter.
		/// </returns> 
		/// <param name="index">Specifies a zero-based index for the collection's member being retrieved.</param>
		[Description("Retrieves a InsideZoom based on its index.")]		
		public InsideZoom this[ int index ]  
		{
			get
			{
				return(InsideZoom)List[index];
			}
		}
		/// <summary>
		/// Retrieves a InsideZoom based on its date-time.
		/// </summary>
		/// <returns>
		/// Returns the collection's member whose Date is specified by Date parameter.
		/// </returns> 
		/// <param name="DateTime">
		/// Specifies the InsideZoom's data type. It can be a date-time, integer or the index 
		/// of the InsideZoom.
		/// </param>
		[Description("Retrieves a InsideZoom based on its date-time.")]					
		public InsideZoom this[Object DateTime]
		{
			get
			{
				// The native call resolves the key to a handle; the result is null when that
				// handle is not in the map, including after a change made outside Refresh.
				System.IntPtr h = (System.IntPtr)WIZooms(m_nHandle, 0, DateTime);
				return find(h);
			}
		}

		/// <summary>
		/// Retrieves a InsideZoom based on its date-time.
		/// </summary>
		/// <returns>
		/// Returns the collection's member whose Date is specified by Date parameter.
		/// </returns> 
		/// <param name="DateTime">
		/// Specifies the InsideZoom's data type. It can be a date-time, integer or the index 
		/// of the InsideZoom.
		/// </param>
		[Description("Retrieves a InsideZoom based on its date-time.")]					
		public InsideZoom this[System.DateTime DateTime]
		{
			get
			{
				System.IntPtr h = (System.IntPtr)WIZooms(m_nHandle, 0, DateTime);
				return find(h);
			}
		}


        /// <summary>
		/// Gets or sets a value that indicates whether the chart's base level is splitted when inside zoom units are shown.
        /// </summary>
		[Description("Gets or sets a value that indicates whether the chart's base level is splitted when inside zoom units are shown.")]		
		public virtual bool SplitBaseLevel
		{
			get 
			{
				// Any nonzero native result counts as true.
				return (WIZooms(m_nHandle, 6)==0)?false:true;
			}
			set
			{
				WIZooms(m_nHandle, 7, value);
			}
		}
        /// <summary>
		/// Retrieves the default width of the InsideZoom items. 
        /// </summary>
		[Description("Specifies the default width in pixels for inside zoom units.")]
		public virtual Int32 DefaultWidth
		{
			get 
			{
				return WIZooms(m_nHandle, 8);
			}
			set
			{
				WIZooms(m_nHandle, 9, value);
			}
		}
    }
}
