/*
 * Splits a comma-separated id list into one OleDbParameter per entry, adds them to the caller's
 * list, and returns their placeholder names joined by commas, ready to sit inside an in (...)
 * clause.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
namespace DalroLix.DAL
{
	/// <summary>
	/// 把以逗号分隔的Id列表转为参数，供批量删除的 in (...) 使用
	/// </summary>
	internal static class IdListParameters
	{
		/// <summary>
		/// 每个Id加一个参数(@名称0、@名称1…)，返回以逗号连接的参数名；不是整数的Id抛出异常
		/// </summary>
		public static string Add(List<OleDbParameter> parameters, string name, string idlist)
		{
			return Add(parameters, name, idlist, true);
		}

		/// <summary>
		/// 文本主键：每个Id(不加引号)原样作一个参数，返回以逗号连接的参数名
		/// </summary>
		public static string AddText(List<OleDbParameter> parameters, string name, string idlist)
		{
			return Add(parameters, name, idlist, false);
		}

		private static string Add(List<OleDbParameter> parameters, string name, string idlist, bool integer)
		{
			string[] ids = idlist.Split(',');
			string[] names = new string[ids.Length];
			for (int i = 0; i < ids.Length; i++)
			{
				names[i] = "@" + name + i;
				// The integer path trims and parses each entry with the invariant culture, so "
				// 12" becomes 12, while "1.5" or an empty entry throws FormatException. AddText
				// keeps each entry untouched, spaces included.
				parameters.Add(new OleDbParameter(names[i], integer ? (object)int.Parse(ids[i].Trim(), CultureInfo.InvariantCulture) : ids[i]));
			}
			return string.Join(",", names);
		}
	}
}
