using System;
namespace DalroLix.Model
{
	/// <summary>
	/// 实体类DlyCorp 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class DlyCorp
	{
		#region Model
		/// <summary>
		/// CorpId is a nullable decimal. The mappers assign it an int from int.Parse, widened
		/// implicitly, and leave it null when the column is empty.
		/// </summary>
		private decimal? _corpid;
		private string _name;
		private string _website;
		private string _checkurl;
		/// <summary>
		/// Both flags start as false, and a row with an empty value leaves them that way.
		/// </summary>
		private bool _isreadonly;
		private string _tbcode;
		private string _ppcode;
		/// <summary>
		/// NextNo and NextAdd are held as text. The mappers copy the column strings without any
		/// numeric parsing or checks.
		/// </summary>
		private string _nextno;
		private string _nextadd;
		private bool _disabled;
		private string _sysprtmodename;
		private string _userprtmodename;
		private string _userfhdfilename;
		private string _sysprtfhdmodename;
		private string _prefix;
		private string _endfix;
		/// <summary>
		/// 自增：以区分不同快递公司
		/// </summary>
		public decimal? CorpId
		{
			set{ _corpid=value;}
			get{return _corpid;}
		}
		/// <summary>
		/// 快递公司名称
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 官方网址
		/// </summary>
		public string Website
		{
			set{ _website=value;}
			get{return _website;}
		}
		/// <summary>
		/// 快递公司对公查询地址
		/// </summary>
		public string CheckUrl
		{
			set{ _checkurl=value;}
			get{return _checkurl;}
		}
		/// <summary>
		/// 不可修改属性true/false，true表示淘宝发货物流方式，不可删除，只在有默认快递公司时可以设置为默认快递公司
		/// </summary>
		public bool IsReadOnly
		{
			set{ _isreadonly=value;}
			get{return _isreadonly;}
		}
		/// <summary>
		/// 淘宝编码:EMS,POST,SHUNFENG,STO,GTO,CNEX,YTO,ZJS,TTKDEX
		/// </summary>
		public string TBCode
		{
			set{ _tbcode=value;}
			get{return _tbcode;}
		}
		/// <summary>
		/// 拍拍编码
		/// </summary>
		public string PPCode
		{
			set{ _ppcode=value;}
			get{return _ppcode;}
		}
		/// <summary>
		/// 单号起始单号
		/// </summary>
		public string NextNo
		{
			set{ _nextno=value;}
			get{return _nextno;}
		}
		public string NextAdd
		{
			set{ _nextadd=value;}
			get{return _nextadd;}
		}
		/// <summary>
		/// 是否可用
		/// </summary>
		public bool disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		/// <summary>
		/// 系统自带快递单据名称
		/// </summary>
		public string SysPrtModeName
		{
			set{ _sysprtmodename=value;}
			get{return _sysprtmodename;}
		}
		/// <summary>
		/// 用户自定义单据名称
		/// </summary>
		public string UserPrtModeName
		{
			set{ _userprtmodename=value;}
			get{return _userprtmodename;}
		}
		/// <summary>
		/// 用户自定义分货单名称
		/// </summary>
		public string UserFHDFileName
		{
			set{ _userfhdfilename=value;}
			get{return _userfhdfilename;}
		}
		/// <summary>
		/// 系统自带分货单据
		/// </summary>
		public string SysPrtFHDModeName
		{
			set{ _sysprtfhdmodename=value;}
			get{return _sysprtfhdmodename;}
		}
		/// <summary>
		/// 运单号前缀
		/// </summary>
		public string Prefix
		{
			set{ _prefix=value;}
			get{return _prefix;}
		}
		/// <summary>
		/// 运单号后缀
		/// </summary>
		public string Endfix
		{
			set{ _endfix=value;}
			get{return _endfix;}
		}
		/// <summary>
		/// 淘宝章鱼的CPCODE
		/// </summary>
		public string EcCode
		{
			// EcCode and Other1 to Other3 are filled only by the full list mapper; the edit mapper
			// leaves them null.
			set;get;
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string Other1
		{
			set;get;
		}

		/// <summary>
		/// 密码
		/// </summary>
		public string Other2
		{
			set;get;
		}
		/// <summary>
		/// 子账号CustomerCode
		/// </summary>
		public string Other3
		{
			set;get;
		}
		#endregion Model

	}
}
