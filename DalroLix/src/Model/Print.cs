/*
 * Carries an integer ID, a name string and a nullable Typeid; ID reads 0 and Typeid null until
 * assigned.
 */
using System;

namespace DalroLix.Model
{
	/// <summary>
	/// Print:实体类
	/// </summary>
	[Serializable]
	public class Print
	{
		public Print()
		{}
		#region Model
		private int _id;
		private string _printname;
		private int? _typeid;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string printName
		{
			set{ _printname=value;}
			get{return _printname;}
		}
		public int? Typeid
		{
			set{ _typeid=value;}
			get{return _typeid;}
		}
		#endregion Model

	}
}
