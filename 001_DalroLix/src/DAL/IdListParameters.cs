using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
namespace DalroLix.DAL
{
	/// <summary>
	/// 把以逗号分隔的整数Id列表转为参数，供批量删除的 in (...) 使用
	/// </summary>
	internal static class IdListParameters
	{
		/// <summary>
		/// 每个Id加一个参数(@名称0、@名称1…)，返回以逗号连接的参数名；不是整数的Id抛出异常
		/// </summary>
		public static string Add(List<OleDbParameter> parameters, string name, string idlist)
		{
			string[] ids = idlist.Split(',');
			string[] names = new string[ids.Length];
			for (int i = 0; i < ids.Length; i++)
			{
				names[i] = "@" + name + i;
				parameters.Add(new OleDbParameter(names[i], int.Parse(ids[i].Trim(), CultureInfo.InvariantCulture)));
			}
			return string.Join(",", names);
		}
	}
}
