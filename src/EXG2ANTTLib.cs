namespace selrebex.EXG2ANTTLib
{
	/// <summary>
	///		AppearanceEnum type.
	/// </summary>
	public enum AppearanceEnum
	{
		/// <summary>
		/// No 3D.  No border style.
		/// </summary>
		None2 = 0,
		/// <summary>
		/// Flat border.
		/// </summary>
		Flat = 1,
		/// <summary>
		/// Sunken border.
		/// </summary>
		Sunken = 2,
		/// <summary>
		/// Raised border. This is default value.
		/// </summary>
		Raised = 3,
		/// <summary>
		/// Etched border.
		/// </summary>
		Etched = 4,
		/// <summary>
		/// Bump border.
		/// </summary>
		Bump = 5
	}

	/// <summary>
	/// AlignmentEnum
	/// </summary>
	public enum AlignmentEnum
	{
		/// <summary>
		/// Center alignment
		/// </summary>
		CenterAlignment = 1,
		/// <summary>
		/// Value 16 sits outside the 0 to 2 range of the other members and is not one of them, so
		/// it can be combined with them as a separate flag bit.
		/// </summary>
		exHOutside = 16,
		/// <summary>
		/// Left alignment (default)
		/// </summary>
		LeftAlignment = 0,
		/// <summary>
		/// Right alignment
		/// </summary>
		RightAlignment = 2
	}

	/// <summary>
	///		BackModeEnum type.
	/// </summary>
	public enum BackModeEnum
	{
		/// <summary>
		/// A rectangle is drawned on visible bar, area of the task, whith colors of the task.
		/// </summary>
		exOpaque = 0,
		/// <summary>
		///  No extra draw occurs, on visible bar of the task. 
		/// </summary>
		exTransparent = 1,
		/// <summary>
		/// A grid pattern is drawned on visible bar of the task, over the interval drawn by the task.
		/// </summary>
		exGrid = 2
	}

	/// <summary>
	///		AutoSearchEnum type.
	/// </summary>
	public enum AutoSearchEnum
	{
		/// <summary>
		/// Searches the first occurance that starts with typed character (case insensitive string comparation)
		/// </summary>
		exStartWith = 0,
		/// <summary>
		/// Searches the first occurance that contains typed character (case insensitive string comparation).
		/// </summary>
		exContains = 1
	}
}
