using System.Windows.Forms;
using System.Drawing;

namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	/// AxHost.GetIPictureDispFromPicture method is protected in AxHost class, so 
	/// to be callable outside the library we need to derive a class and call this 
	/// method from a method of a inheritance class. Thus, IPDH class is used to 
	/// convert a Image object to an OLE IPictureDisp. 	
	/// </summary>
	internal class IPDH:AxHost{
		/// <summary>
		/// The base constructor is only needed so that the class can derive from AxHost. The
		/// instance itself is never used.
		/// </summary>
		public IPDH ():base (""){			
		}
		public static object GetIPictureDisp (Image image){
			// This protected static helper of AxHost is reachable only from a subclass, which is
			// why this class exists.
			return AxHost.GetIPictureDispFromPicture(image);
		}
		public static object TRYImage (object Picture){
			 // Only Image instances are converted. Null and any other object are returned
			 // unchanged.
			 if (Picture!=null)
			 if (Picture is Image)
				 return IPDH.GetIPictureDisp((Image)Picture);
			
			return Picture;
		}
	}
}
