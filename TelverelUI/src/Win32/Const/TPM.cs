namespace Telverel.UI.Win32.Const
{
	/// <summary>
	/// TPM 枚举
	/// </summary>
	internal sealed class TPM
	{
		/// <summary>
		/// The function positions the shortcut menu so that its left side is aligned with the coordinate specified by the x parameter. This is the default position for the constant value zero (0).  
		/// </summary>
		public const int TPM_LEFTALIGN = 0x0000; 
		/// <summary>
		/// The function positions the shortcut menu so that its top side is aligned with the coordinate specified by the y parameter. This is the default position for the constant value zero (0).
		/// </summary>
		public const int TPM_TOPALIGN = 0x0000; 

		/// <summary>
		/// <para>
		/// Returns the menu item identifier of the user's selection in the return value of the TrackPopupMenu function.
		/// </para>
		/// <para>
		/// 通过 TrackPopupMenu 函数的返回值返回用户所选的菜单项标识。
		/// </para>
		/// </summary>
		public const int TPM_RETURNCMD =0x100; 
	}
}
