/*
 * Serializable entity holding one delivery record as private backing fields, each exposed through
 * a get/set property with no validation, conversion or computed values. Nullable members (int? and
 * decimal?) can carry an absent value. bool members and delivery_id cannot, and default to false
 * and 0. Nothing in the class ties fields together, so any consistency between them is left to the
 * code that fills it.
 */
using System;
namespace DalroLix.Model
{
	/// <summary>
	/// ome_delivery:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class ome_delivery
	{
		public ome_delivery()
		{}
		#region Model
		/// <summary>
		/// The nullable types let a missing database value stay distinct from zero.
		/// </summary>
		private int? _tenant_id;
		/// <summary>
		/// delivery_id is a non-nullable decimal, so a new instance reports 0 until it is assigned.
		/// </summary>
		private decimal _delivery_id;
		/// <summary>
		/// The bool flags cannot represent "unknown"; an unset flag reads as false.
		/// </summary>
		private bool _is_protect;
		private bool _is_cod;
		private string _delivery;
		private string _logi_id;
		private string _logi_name;
		private string _logi_no;
		private string _ship_name;
		private string _ship_area;
		private string _ship_province;
		private string _ship_city;
		private string _ship_district;
		private string _ship_addr;
		private string _ship_zip;
		private string _ship_tel;
		private string _ship_mobile;
		private string _ship_email;
		/// <summary>
		/// create_time and last_modified are held as int?, not DateTime, so any conversion to a
		/// calendar time happens outside this class.
		/// </summary>
		private int? _create_time;
		private string _status;
		private string _memo;
		private bool _disabled;
		private int? _branch_id;
		private string _branch_name;
		private bool _stock_status;
		private bool _deliv_status;
		private bool _expre_status;
		private string _logitmpl;
		private bool _verify;
		private bool _process;
		/// <summary>
		/// Weights are decimal?, so an unweighed delivery can keep null rather than 0.
		/// </summary>
		private decimal? _net_weight;
		private decimal? _weight;
		private string _outer_order_id;
		private int? _last_modified;
		/// <summary>
		/// The expected and actual delivery costs are independent fields; nothing here derives one
		/// from the other or compares them.
		/// </summary>
		private decimal? _delivery_cost_expect;
		private decimal? _delivery_cost_actual;
		/// <summary>
		/// Setters store the value as given, so null, negative or out-of-range values are accepted
		/// without checks.
		/// </summary>
		public int? tenant_id
		{
			set{ _tenant_id=value;}
			get{return _tenant_id;}
		}
		public decimal delivery_id
		{
			set{ _delivery_id=value;}
			get{return _delivery_id;}
		}
		public bool is_protect
		{
			set{ _is_protect=value;}
			get{return _is_protect;}
		}
		public bool is_cod
		{
			set{ _is_cod=value;}
			get{return _is_cod;}
		}
		public string delivery
		{
			set{ _delivery=value;}
			get{return _delivery;}
		}
		public string logi_id
		{
			set{ _logi_id=value;}
			get{return _logi_id;}
		}
		public string logi_name
		{
			set{ _logi_name=value;}
			get{return _logi_name;}
		}
		public string logi_no
		{
			set{ _logi_no=value;}
			get{return _logi_no;}
		}
		public string ship_name
		{
			set{ _ship_name=value;}
			get{return _ship_name;}
		}
		public string ship_area
		{
			set{ _ship_area=value;}
			get{return _ship_area;}
		}
		public string ship_province
		{
			set{ _ship_province=value;}
			get{return _ship_province;}
		}
		public string ship_city
		{
			set{ _ship_city=value;}
			get{return _ship_city;}
		}
		public string ship_district
		{
			set{ _ship_district=value;}
			get{return _ship_district;}
		}
		public string ship_addr
		{
			set{ _ship_addr=value;}
			get{return _ship_addr;}
		}
		public string ship_zip
		{
			set{ _ship_zip=value;}
			get{return _ship_zip;}
		}
		public string ship_tel
		{
			set{ _ship_tel=value;}
			get{return _ship_tel;}
		}
		public string ship_mobile
		{
			set{ _ship_mobile=value;}
			get{return _ship_mobile;}
		}
		public string ship_email
		{
			set{ _ship_email=value;}
			get{return _ship_email;}
		}
		public int? create_time
		{
			set{ _create_time=value;}
			get{return _create_time;}
		}
		public string status
		{
			set{ _status=value;}
			get{return _status;}
		}
		public string memo
		{
			set{ _memo=value;}
			get{return _memo;}
		}
		public bool disabled
		{
			set{ _disabled=value;}
			get{return _disabled;}
		}
		public int? branch_id
		{
			set{ _branch_id=value;}
			get{return _branch_id;}
		}
		public string branch_name
		{
			set{ _branch_name=value;}
			get{return _branch_name;}
		}
		public bool stock_status
		{
			set{ _stock_status=value;}
			get{return _stock_status;}
		}
		public bool deliv_status
		{
			set{ _deliv_status=value;}
			get{return _deliv_status;}
		}
		public bool expre_status
		{
			set{ _expre_status=value;}
			get{return _expre_status;}
		}
		public string logitmpl
		{
			set{ _logitmpl=value;}
			get{return _logitmpl;}
		}
		public bool verify
		{
			set{ _verify=value;}
			get{return _verify;}
		}
		public bool process
		{
			set{ _process=value;}
			get{return _process;}
		}
		public decimal? net_weight
		{
			set{ _net_weight=value;}
			get{return _net_weight;}
		}
		public decimal? weight
		{
			set{ _weight=value;}
			get{return _weight;}
		}
		public string outer_order_id
		{
			set{ _outer_order_id=value;}
			get{return _outer_order_id;}
		}
		public int? last_modified
		{
			set{ _last_modified=value;}
			get{return _last_modified;}
		}
		public decimal? delivery_cost_expect
		{
			set{ _delivery_cost_expect=value;}
			get{return _delivery_cost_expect;}
		}
		/// <summary>
		/// The last property follows the same pass-through pattern as the rest; adding a field
		/// means adding both a backing field and its property.
		/// </summary>
		public decimal? delivery_cost_actual
		{
			set{ _delivery_cost_actual=value;}
			get{return _delivery_cost_actual;}
		}
		#endregion Model

	}
}
