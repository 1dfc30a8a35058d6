using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using selrebex.EXG2ANTTLib;

namespace selrebex.EXG2ANTTLib.Tests
{
	/// <summary>
	/// A test class's control, on a shown form that each test disposes.
	/// </summary>
	public abstract class OnAForm : IDisposable
	{
		protected readonly Form form = new Form();
		protected readonly exg2antt g;

		protected OnAForm() { g = Stub.Control(form); }
		public void Dispose() { form.Dispose(); }
	}

	static class Stub
	{
		[DllImport("exg2antt.net")] static extern void StubSlot(int i, [MarshalAs(UnmanagedType.Struct)] object v);
		[DllImport("exg2antt.net")] static extern void StubFire(IntPtr hwnd, int id);
		[DllImport("exg2antt.net")] static extern void StubSlotOut(int i, [MarshalAs(UnmanagedType.Struct)] ref object r);
		[DllImport("exg2antt.net")] public static extern int StubOleEvent([MarshalAs(UnmanagedType.Struct)] object name, int id);
		[DllImport("exg2antt.net")] public static extern void StubOleParam(int ole, [MarshalAs(UnmanagedType.Struct)] object name, [MarshalAs(UnmanagedType.Struct)] object value);
		[DllImport("exg2antt.net")] static extern void WOLEGVar(IntPtr h, int id, [MarshalAs(UnmanagedType.Struct)] object p, [MarshalAs(UnmanagedType.Struct)] ref object r);
		[DllImport("exg2antt.net")] static extern void WOLEPGVar(IntPtr h, int id, [MarshalAs(UnmanagedType.Struct)] ref object r);

		/// <summary>Fires event `id` on the control with the given slot values.</summary>
		public static void Fire(exg2antt g, int id, params object[] slots)
		{
			for (int i = 0; i < slots.Length; i++)
				StubSlot(i, slots[i]);
			StubFire(g.Handle, id);
		}
		/// <summary>What the handler left in slot i of the last fired event.</summary>
		public static object Out(int i)
		{
			object r = null;
			StubSlotOut(i, ref r);
			return r;
		}
		/// <summary>The value of the i-th parameter of an OleEvent made by StubOleEvent.</summary>
		public static object OleParamValue(int ole, int i)
		{
			object p = null, v = null;
			WOLEGVar(new IntPtr(ole), 5, i, ref p);
			WOLEPGVar(new IntPtr((int)p), 2, ref v);
			return v;
		}
		public static int Handle(Column c)
		{
			return ((IntPtr)typeof(Column).GetField("m_nHandle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c)).ToInt32();
		}
		public static exg2antt Control(Form form)
		{
			exg2antt g = new exg2antt();
			g.Dock = DockStyle.Fill;
			form.Controls.Add(g);
			form.Show();
			return g;
		}
	}
}
