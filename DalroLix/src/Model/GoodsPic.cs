/*
 * Serializable holder of three independent strings, GoodsPicUrl, Folder and FileName, each stored
 * in a private field and returned unchanged. Nothing links or validates them, and each starts as
 * null.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// GoodsPic:实体类
	/// </summary>
	[Serializable]
	public class GoodsPic
	{
		public GoodsPic()
		{}
		#region Model
		private string _goodspicurl;
		private string _folder;
		private string _filename;
		public string GoodsPicUrl
		{
			set{ _goodspicurl=value;}
			get{return _goodspicurl;}
		}
		public string Folder
		{
			set{ _folder=value;}
			get{return _folder;}
		}
		public string FileName
		{
			set{ _filename=value;}
			get{return _filename;}
		}
		#endregion Model

	}
}
