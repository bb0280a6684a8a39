/*
 * Serializable key/value pair for one configuration entry; both properties are plain text with no
 * checks.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类app_config 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class app_config
	{
		public app_config()
		{}
		#region Model
		private string _conf_key;
		private string _conf_value;
		public string conf_key
		{
			set{ _conf_key=value;}
			get{return _conf_key;}
		}
		public string conf_value
		{
			set{ _conf_value=value;}
			get{return _conf_value;}
		}
		#endregion Model

	}
}
