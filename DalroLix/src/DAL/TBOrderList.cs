/*
 * Moves order rows between the TBOrderList table and DalroLix.Model.TBOrderList objects by
 * building SQL text by hand and passing it to DbHelperOleDb to run. Add and Update turn each model
 * property into a SQL literal: text is wrapped in single quotes after EscapeSql doubles any quote
 * inside it, numbers are appended unquoted in their default string form, dates are quoted without
 * escaping, and the three flags selected, Visible and IsNewAddress become 1 or 0. GetModel reads
 * the same columns back and parses each column's text into the model's types, and GetList returns
 * the raw DataSet for a caller-supplied filter. No state is kept between calls, since each method
 * builds its own StringBuilder.
 */
using System;
using System.Data;
using System.Text;
using Telverel.Print.DBUtility;

namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:TBOrderList
	/// </summary>
	public class TBOrderList
	{
		public TBOrderList()
		{}
     
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// The value comes entirely from DbHelperOleDb.GetMaxID, called with the OrderID column and
		// this table's name.
		return DbHelperOleDb.GetMaxID("OrderID", "TBOrderList"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TBOrderList");
			// OrderID is an int, so only digits and a sign can reach the text; for 42 the
			// statement is "select count(1) from TBOrderList where OrderID=42 ".
			strSql.Append(" where OrderID="+OrderID+" ");
			// The true or false answer comes straight from the helper's Exists, which is given the
			// count query.
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBOrderList model)
		{
			// Column names and values go into two parallel builders, and each entry ends with a
			// comma, so the nth name always pairs with the nth value; the two must be appended
			// together or the insert misaligns.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strFieldList=new StringBuilder();//列名
			StringBuilder strFieldValue=new StringBuilder();//列值
			
			#region 赋值
			
			// A null property is left out of both lists, so the column takes the table's default
			// rather than an explicit NULL; Update behaves differently and writes null.
			if (model.订单编号 != null)
			{
				strFieldList.Append("订单编号,");
				// EscapeSql doubles embedded quotes, so a value of O'Neil is written as 'O''Neil'.
				strFieldValue.Append("'"+EscapeSql(model.订单编号)+"',");
			}
			if (model.买家会员名 != null)
			{
				strFieldList.Append("买家会员名,");
				strFieldValue.Append("'"+EscapeSql(model.买家会员名)+"',");
			}
			if (model.买家支付宝账号 != null)
			{
				strFieldList.Append("买家支付宝账号,");
				strFieldValue.Append("'"+EscapeSql(model.买家支付宝账号)+"',");
			}
			if (model.买家应付货款 != null)
			{
				strFieldList.Append("买家应付货款,");
				// Numeric properties go in unquoted in their default string form, so a value of
				// 12.5 appends "12.5," to the value list.
				strFieldValue.Append(""+model.买家应付货款+",");
			}
			if (model.买家应付邮费 != null)
			{
				strFieldList.Append("买家应付邮费,");
				strFieldValue.Append(""+model.买家应付邮费+",");
			}
			if (model.买家支付积分 != null)
			{
				strFieldList.Append("买家支付积分,");
				strFieldValue.Append(""+model.买家支付积分+",");
			}
			if (model.总金额 != null)
			{
				strFieldList.Append("总金额,");
				strFieldValue.Append(""+model.总金额+",");
			}
			if (model.返点积分 != null)
			{
				strFieldList.Append("返点积分,");
				strFieldValue.Append(""+model.返点积分+",");
			}
			if (model.买家实际支付金额 != null)
			{
				strFieldList.Append("买家实际支付金额,");
				strFieldValue.Append(""+model.买家实际支付金额+",");
			}
			if (model.买家实际支付积分 != null)
			{
				strFieldList.Append("买家实际支付积分,");
				strFieldValue.Append(""+model.买家实际支付积分+",");
			}
			if (model.订单状态 != null)
			{
				strFieldList.Append("订单状态,");
				strFieldValue.Append("'"+EscapeSql(model.订单状态)+"',");
			}
			if (model.买家留言 != null)
			{
				strFieldList.Append("买家留言,");
				strFieldValue.Append("'"+EscapeSql(model.买家留言)+"',");
			}
			if (model.收货人姓名 != null)
			{
				strFieldList.Append("收货人姓名,");
				strFieldValue.Append("'"+EscapeSql(model.收货人姓名)+"',");
			}
			if (model.收货地址 != null)
			{
				strFieldList.Append("收货地址,");
				strFieldValue.Append("'"+EscapeSql(model.收货地址)+"',");
			}
			if (model.运送方式 != null)
			{
				strFieldList.Append("运送方式,");
				strFieldValue.Append("'"+EscapeSql(model.运送方式)+"',");
			}
			if (model.联系电话 != null)
			{
				strFieldList.Append("联系电话,");
				strFieldValue.Append("'"+EscapeSql(model.联系电话)+"',");
			}
			if (model.联系手机 != null)
			{
				strFieldList.Append("联系手机,");
				strFieldValue.Append("'"+EscapeSql(model.联系手机)+"',");
			}
			if (model.订单创建时间 != null)
			{
				strFieldList.Append("订单创建时间,");
				// Dates are quoted but not passed through EscapeSql, and they use the value's
				// default string form, so the database has to accept that text as a date.
				strFieldValue.Append("'"+model.订单创建时间+"',");
			}
			if (model.订单付款时间 != null)
			{
				strFieldList.Append("订单付款时间,");
				strFieldValue.Append("'"+model.订单付款时间+"',");
			}
			if (model.SendTime != null)
			{
				strFieldList.Append("SendTime,");
				strFieldValue.Append("'"+model.SendTime+"',");
			}
			if (model.宝贝标题 != null)
			{
				strFieldList.Append("宝贝标题,");
				strFieldValue.Append("'"+EscapeSql(model.宝贝标题)+"',");
			}
			if (model.宝贝种类 != null)
			{
				strFieldList.Append("宝贝种类,");
				// 宝贝种类 is numeric, so it goes in unquoted even though the text columns around it
				// are quoted.
				strFieldValue.Append(""+model.宝贝种类+",");
			}
			if (model.物流单号 != null)
			{
				strFieldList.Append("物流单号,");
				strFieldValue.Append("'"+EscapeSql(model.物流单号)+"',");
			}
			if (model.物流公司 != null)
			{
				strFieldList.Append("物流公司,");
				strFieldValue.Append("'"+EscapeSql(model.物流公司)+"',");
			}
			if (model.订单备注 != null)
			{
				strFieldList.Append("订单备注,");
				strFieldValue.Append("'"+EscapeSql(model.订单备注)+"',");
			}
			if (model.宝贝总数量 != null)
			{
				strFieldList.Append("宝贝总数量,");
				strFieldValue.Append(""+model.宝贝总数量+",");
			}
			if (model.店铺Id != null)
			{
				strFieldList.Append("店铺Id,");
				strFieldValue.Append(""+model.店铺Id+",");
			}
			if (model.店铺名称 != null)
			{
				strFieldList.Append("店铺名称,");
				strFieldValue.Append("'"+EscapeSql(model.店铺名称)+"',");
			}
			if (model.发票抬头 != null)
			{
				strFieldList.Append("发票抬头,");
				strFieldValue.Append("'"+EscapeSql(model.发票抬头)+"',");
			}
			if (model.邮编 != null)
			{
				strFieldList.Append("邮编,");
				strFieldValue.Append("'"+EscapeSql(model.邮编)+"',");
			}
			if (model.省 != null)
			{
				strFieldList.Append("省,");
				strFieldValue.Append("'"+EscapeSql(model.省)+"',");
			}
			if (model.市 != null)
			{
				strFieldList.Append("市,");
				strFieldValue.Append("'"+EscapeSql(model.市)+"',");
			}
			if (model.地区 != null)
			{
				strFieldList.Append("地区,");
				strFieldValue.Append("'"+EscapeSql(model.地区)+"',");
			}
			if (model.宝贝属性 != null)
			{
				strFieldList.Append("宝贝属性,");
				strFieldValue.Append("'"+EscapeSql(model.宝贝属性)+"',");
			}
			if (model.淘宝旗标 != null)
			{
				strFieldList.Append("淘宝旗标,");
				strFieldValue.Append(""+model.淘宝旗标+",");
			}
			if (model.价格 != null)
			{
				strFieldList.Append("价格,");
				strFieldValue.Append(""+model.价格+",");
			}
			if (model.折扣 != null)
			{
				strFieldList.Append("折扣,");
				strFieldValue.Append(""+model.折扣+",");
			}
			if (model.运费 != null)
			{
				strFieldList.Append("运费,");
				strFieldValue.Append(""+model.运费+",");
			}
			if (model.总运费 != null)
			{
				strFieldList.Append("总运费,");
				strFieldValue.Append(""+model.总运费+",");
			}
			if (model.总价 != null)
			{
				strFieldList.Append("总价,");
				strFieldValue.Append(""+model.总价+",");
			}
			if (model.面单 != null)
			{
				strFieldList.Append("面单,");
				strFieldValue.Append("'"+EscapeSql(model.面单)+"',");
			}
			if (model.发货物流 != null)
			{
				strFieldList.Append("发货物流,");
				strFieldValue.Append("'"+EscapeSql(model.发货物流)+"',");
			}
			if (model.打印编号 != null)
			{
				strFieldList.Append("打印编号,");
				strFieldValue.Append("'"+EscapeSql(model.打印编号)+"',");
			}
			if (model.快递单号 != null)
			{
				strFieldList.Append("快递单号,");
				strFieldValue.Append("'"+EscapeSql(model.快递单号)+"',");
			}
			if (model.快递单 != null)
			{
				strFieldList.Append("快递单,");
				strFieldValue.Append(""+model.快递单+",");
			}
			if (model.发货单 != null)
			{
				strFieldList.Append("发货单,");
				strFieldValue.Append(""+model.发货单+",");
			}
			if (model.发货 != null)
			{
				strFieldList.Append("发货,");
				strFieldValue.Append(""+model.发货+",");
			}
			if (model.操作消息 != null)
			{
				strFieldList.Append("操作消息,");
				strFieldValue.Append("'"+EscapeSql(model.操作消息)+"',");
			}
			if (model.邮箱 != null)
			{
				strFieldList.Append("邮箱,");
				strFieldValue.Append("'"+EscapeSql(model.邮箱)+"',");
			}
			if (model.接单员 != null)
			{
				strFieldList.Append("接单员,");
				strFieldValue.Append("'"+EscapeSql(model.接单员)+"',");
			}
			if (model.货号 != null)
			{
				strFieldList.Append("货号,");
				strFieldValue.Append("'"+EscapeSql(model.货号)+"',");
			}
			if (model.付款方式 != null)
			{
				strFieldList.Append("付款方式,");
				strFieldValue.Append("'"+EscapeSql(model.付款方式)+"',");
			}
			// selected is added on every insert, with no null check. As a result the column list
			// is never empty, and the Remove calls below always have a trailing comma to strip.
			strFieldList.Append("selected,");
			// Only a value equal to true writes 1; every other value writes 0.
			if(model.selected==true)
			{
				strFieldValue.Append("1,");
			}
			else
			{
				strFieldValue.Append("0,");
			}
			if (model.色标 != null)
			{
				strFieldList.Append("色标,");
				strFieldValue.Append(""+model.色标+",");
			}
			if (model.SN != null)
			{
				strFieldList.Append("SN,");
				strFieldValue.Append(""+model.SN+",");
			}
			if (model.状态 != null)
			{
				strFieldList.Append("状态,");
				strFieldValue.Append("'"+EscapeSql(model.状态)+"',");
			}
			if (model.数量 != null)
			{
				strFieldList.Append("数量,");
				strFieldValue.Append(""+model.数量+",");
			}
			if (model.DlyCorpCode != null)
			{
				strFieldList.Append("DlyCorpCode,");
				strFieldValue.Append("'"+EscapeSql(model.DlyCorpCode)+"',");
			}
			// Visible is always written, like selected: 1 for true and 0 otherwise.
			strFieldList.Append("Visible,");
			if(model.Visible==true)
			{
				strFieldValue.Append("1,");
			}
			else
			{
				strFieldValue.Append("0,");
			}
			if (model.OrderDiscount != null)
			{
				strFieldList.Append("OrderDiscount,");
				strFieldValue.Append("'"+EscapeSql(model.OrderDiscount)+"',");
			}
			if (model.PromotionRule != null)
			{
				strFieldList.Append("PromotionRule,");
				strFieldValue.Append("'"+EscapeSql(model.PromotionRule)+"',");
			}
			// IsNewAddress is always written in the same 1 or 0 form.
			strFieldList.Append("IsNewAddress,");
			if(model.IsNewAddress==true)
			{
				strFieldValue.Append("1,");
			}
			else
			{
				strFieldValue.Append("0,");
			}
			if (model.RefundStatus != null)
			{
				strFieldList.Append("RefundStatus,");
				strFieldValue.Append("'"+EscapeSql(model.RefundStatus)+"',");
			}
			if (model.Type != null)
			{
				strFieldList.Append("Type,");
				strFieldValue.Append("'"+EscapeSql(model.Type)+"',");
			}
			if (model.TBStatus != null)
			{
				strFieldList.Append("TBStatus,");
				strFieldValue.Append("'"+EscapeSql(model.TBStatus)+"',");
			}
			#endregion
			
			#region 拼SQL语句
			
			strSql.Append("insert into TBOrderList(");
			// Removes the final comma left by the last entry, for example "订单编号,selected," becomes
			// "订单编号,selected".
			strSql.Append(strFieldList.ToString().Remove(strFieldList.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// The value list is trimmed in the same way; its length is at least two because "0,"
			// or "1," is always present.
			strSql.Append(strFieldValue.ToString().Remove(strFieldValue.Length-1));
			strSql.Append(")");
			
			#endregion
			 
			// The affected-row count is discarded and Add returns nothing. OrderID is not in the
			// column list, so Add neither supplies nor reads back the new row's id.
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBOrderList model)
		{
			// Unlike Add, every column is written each time, and a null property sets its column
			// to SQL null. A partly filled model therefore clears every column it leaves null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TBOrderList set ");
			#region 赋值
			
			if (model.订单编号 != null)
			{
				strSql.Append("订单编号='"+EscapeSql(model.订单编号)+"',");
			}
			else
			{
				// The spaces around null make no difference; what matters is that every fragment,
				// null or not, ends with a comma.
				strSql.Append("订单编号= null ,");
			}
			if (model.买家会员名 != null)
			{
				strSql.Append("买家会员名='"+EscapeSql(model.买家会员名)+"',");
			}
			else
			{
				strSql.Append("买家会员名= null ,");
			}
			if (model.买家支付宝账号 != null)
			{
				strSql.Append("买家支付宝账号='"+EscapeSql(model.买家支付宝账号)+"',");
			}
			else
			{
				strSql.Append("买家支付宝账号= null ,");
			}
			if (model.买家应付货款 != null)
			{
				// Numbers are written unquoted as col=value; a value of 8 gives "买家应付货款=8,".
				strSql.Append("买家应付货款="+model.买家应付货款+",");
			}
			else
			{
				strSql.Append("买家应付货款= null ,");
			}
			if (model.买家应付邮费 != null)
			{
				strSql.Append("买家应付邮费="+model.买家应付邮费+",");
			}
			else
			{
				strSql.Append("买家应付邮费= null ,");
			}
			if (model.买家支付积分 != null)
			{
				strSql.Append("买家支付积分="+model.买家支付积分+",");
			}
			else
			{
				strSql.Append("买家支付积分= null ,");
			}
			if (model.总金额 != null)
			{
				strSql.Append("总金额="+model.总金额+",");
			}
			else
			{
				strSql.Append("总金额= null ,");
			}
			if (model.返点积分 != null)
			{
				strSql.Append("返点积分="+model.返点积分+",");
			}
			else
			{
				strSql.Append("返点积分= null ,");
			}
			if (model.买家实际支付金额 != null)
			{
				strSql.Append("买家实际支付金额="+model.买家实际支付金额+",");
			}
			else
			{
				strSql.Append("买家实际支付金额= null ,");
			}
			if (model.买家实际支付积分 != null)
			{
				strSql.Append("买家实际支付积分="+model.买家实际支付积分+",");
			}
			else
			{
				strSql.Append("买家实际支付积分= null ,");
			}
			if (model.订单状态 != null)
			{
				strSql.Append("订单状态='"+EscapeSql(model.订单状态)+"',");
			}
			else
			{
				strSql.Append("订单状态= null ,");
			}
			if (model.买家留言 != null)
			{
				strSql.Append("买家留言='"+EscapeSql(model.买家留言)+"',");
			}
			else
			{
				strSql.Append("买家留言= null ,");
			}
			if (model.收货人姓名 != null)
			{
				strSql.Append("收货人姓名='"+EscapeSql(model.收货人姓名)+"',");
			}
			else
			{
				strSql.Append("收货人姓名= null ,");
			}
			if (model.收货地址 != null)
			{
				strSql.Append("收货地址='"+EscapeSql(model.收货地址)+"',");
			}
			else
			{
				strSql.Append("收货地址= null ,");
			}
			if (model.运送方式 != null)
			{
				strSql.Append("运送方式='"+EscapeSql(model.运送方式)+"',");
			}
			else
			{
				strSql.Append("运送方式= null ,");
			}
			if (model.联系电话 != null)
			{
				strSql.Append("联系电话='"+EscapeSql(model.联系电话)+"',");
			}
			else
			{
				strSql.Append("联系电话= null ,");
			}
			if (model.联系手机 != null)
			{
				strSql.Append("联系手机='"+EscapeSql(model.联系手机)+"',");
			}
			else
			{
				strSql.Append("联系手机= null ,");
			}
			if (model.订单创建时间 != null)
			{
				// As in Add, dates are quoted in their default string form without escaping.
				strSql.Append("订单创建时间='"+model.订单创建时间+"',");
			}
			else
			{
				strSql.Append("订单创建时间= null ,");
			}
			if (model.订单付款时间 != null)
			{
				strSql.Append("订单付款时间='"+model.订单付款时间+"',");
			}
			else
			{
				strSql.Append("订单付款时间= null ,");
			}
			if (model.SendTime != null)
			{
				strSql.Append("SendTime='"+model.SendTime+"',");
			}
			else
			{
				strSql.Append("SendTime= null ,");
			}
			if (model.宝贝标题 != null)
			{
				strSql.Append("宝贝标题='"+EscapeSql(model.宝贝标题)+"',");
			}
			else
			{
				strSql.Append("宝贝标题= null ,");
			}
			if (model.宝贝种类 != null)
			{
				strSql.Append("宝贝种类="+model.宝贝种类+",");
			}
			else
			{
				strSql.Append("宝贝种类= null ,");
			}
			if (model.物流单号 != null)
			{
				strSql.Append("物流单号='"+EscapeSql(model.物流单号)+"',");
			}
			else
			{
				strSql.Append("物流单号= null ,");
			}
			if (model.物流公司 != null)
			{
				strSql.Append("物流公司='"+EscapeSql(model.物流公司)+"',");
			}
			else
			{
				strSql.Append("物流公司= null ,");
			}
			if (model.订单备注 != null)
			{
				strSql.Append("订单备注='"+EscapeSql(model.订单备注)+"',");
			}
			else
			{
				strSql.Append("订单备注= null ,");
			}
			if (model.宝贝总数量 != null)
			{
				strSql.Append("宝贝总数量="+model.宝贝总数量+",");
			}
			else
			{
				strSql.Append("宝贝总数量= null ,");
			}
			if (model.店铺Id != null)
			{
				strSql.Append("店铺Id="+model.店铺Id+",");
			}
			else
			{
				strSql.Append("店铺Id= null ,");
			}
			if (model.店铺名称 != null)
			{
				strSql.Append("店铺名称='"+EscapeSql(model.店铺名称)+"',");
			}
			else
			{
				strSql.Append("店铺名称= null ,");
			}
			if (model.发票抬头 != null)
			{
				strSql.Append("发票抬头='"+EscapeSql(model.发票抬头)+"',");
			}
			else
			{
				strSql.Append("发票抬头= null ,");
			}
			if (model.邮编 != null)
			{
				strSql.Append("邮编='"+EscapeSql(model.邮编)+"',");
			}
			else
			{
				strSql.Append("邮编= null ,");
			}
			if (model.省 != null)
			{
				strSql.Append("省='"+EscapeSql(model.省)+"',");
			}
			else
			{
				strSql.Append("省= null ,");
			}
			if (model.市 != null)
			{
				strSql.Append("市='"+EscapeSql(model.市)+"',");
			}
			else
			{
				strSql.Append("市= null ,");
			}
			if (model.地区 != null)
			{
				strSql.Append("地区='"+EscapeSql(model.地区)+"',");
			}
			else
			{
				strSql.Append("地区= null ,");
			}
			if (model.宝贝属性 != null)
			{
				strSql.Append("宝贝属性='"+EscapeSql(model.宝贝属性)+"',");
			}
			else
			{
				strSql.Append("宝贝属性= null ,");
			}
			if (model.淘宝旗标 != null)
			{
				strSql.Append("淘宝旗标="+model.淘宝旗标+",");
			}
			else
			{
				strSql.Append("淘宝旗标= null ,");
			}
			if (model.价格 != null)
			{
				strSql.Append("价格="+model.价格+",");
			}
			else
			{
				strSql.Append("价格= null ,");
			}
			if (model.折扣 != null)
			{
				strSql.Append("折扣="+model.折扣+",");
			}
			else
			{
				strSql.Append("折扣= null ,");
			}
			if (model.运费 != null)
			{
				strSql.Append("运费="+model.运费+",");
			}
			else
			{
				strSql.Append("运费= null ,");
			}
			if (model.总运费 != null)
			{
				strSql.Append("总运费="+model.总运费+",");
			}
			else
			{
				strSql.Append("总运费= null ,");
			}
			if (model.总价 != null)
			{
				strSql.Append("总价="+model.总价+",");
			}
			else
			{
				strSql.Append("总价= null ,");
			}
			if (model.面单 != null)
			{
				strSql.Append("面单='"+EscapeSql(model.面单)+"',");
			}
			else
			{
				strSql.Append("面单= null ,");
			}
			if (model.发货物流 != null)
			{
				strSql.Append("发货物流='"+EscapeSql(model.发货物流)+"',");
			}
			else
			{
				strSql.Append("发货物流= null ,");
			}
			if (model.打印编号 != null)
			{
				strSql.Append("打印编号='"+EscapeSql(model.打印编号)+"',");
			}
			else
			{
				strSql.Append("打印编号= null ,");
			}
			if (model.快递单号 != null)
			{
				strSql.Append("快递单号='"+EscapeSql(model.快递单号)+"',");
			}
			else
			{
				strSql.Append("快递单号= null ,");
			}
			if (model.快递单 != null)
			{
				strSql.Append("快递单="+model.快递单+",");
			}
			else
			{
				strSql.Append("快递单= null ,");
			}
			if (model.发货单 != null)
			{
				strSql.Append("发货单="+model.发货单+",");
			}
			else
			{
				strSql.Append("发货单= null ,");
			}
			if (model.发货 != null)
			{
				strSql.Append("发货="+model.发货+",");
			}
			else
			{
				strSql.Append("发货= null ,");
			}
			if (model.操作消息 != null)
			{
				strSql.Append("操作消息='"+EscapeSql(model.操作消息)+"',");
			}
			else
			{
				strSql.Append("操作消息= null ,");
			}
			if (model.邮箱 != null)
			{
				strSql.Append("邮箱='"+EscapeSql(model.邮箱)+"',");
			}
			else
			{
				strSql.Append("邮箱= null ,");
			}
			if (model.接单员 != null)
			{
				strSql.Append("接单员='"+EscapeSql(model.接单员)+"',");
			}
			else
			{
				strSql.Append("接单员= null ,");
			}
			if (model.货号 != null)
			{
				strSql.Append("货号='"+EscapeSql(model.货号)+"',");
			}
			else
			{
				strSql.Append("货号= null ,");
			}
			if (model.付款方式 != null)
			{
				strSql.Append("付款方式='"+EscapeSql(model.付款方式)+"',");
			}
			else
			{
				strSql.Append("付款方式= null ,");
			}
			// The flag columns are always assigned 1 or 0 and are never set to null.
			strSql.Append("selected="+((model.selected==true)?1:0)+",");
			if (model.色标 != null)
			{
				strSql.Append("色标="+model.色标+",");
			}
			else
			{
				strSql.Append("色标= null ,");
			}
			if (model.SN != null)
			{
				strSql.Append("SN="+model.SN+",");
			}
			else
			{
				strSql.Append("SN= null ,");
			}
			if (model.状态 != null)
			{
				strSql.Append("状态='"+EscapeSql(model.状态)+"',");
			}
			else
			{
				strSql.Append("状态= null ,");
			}
			if (model.数量 != null)
			{
				strSql.Append("数量="+model.数量+",");
			}
			else
			{
				strSql.Append("数量= null ,");
			}
			if (model.DlyCorpCode != null)
			{
				strSql.Append("DlyCorpCode='"+EscapeSql(model.DlyCorpCode)+"',");
			}
			else
			{
				strSql.Append("DlyCorpCode= null ,");
			}
			// Visible follows the same 1 or 0 rule as selected.
			strSql.Append("Visible="+((model.Visible==true)?1:0)+",");
			if (model.OrderDiscount != null)
			{
				strSql.Append("OrderDiscount='"+EscapeSql(model.OrderDiscount)+"',");
			}
			else
			{
				strSql.Append("OrderDiscount= null ,");
			}
			if (model.PromotionRule != null)
			{
				strSql.Append("PromotionRule='"+EscapeSql(model.PromotionRule)+"',");
			}
			else
			{
				strSql.Append("PromotionRule= null ,");
			}
			// IsNewAddress follows the same 1 or 0 rule.
			strSql.Append("IsNewAddress="+((model.IsNewAddress==true)?1:0)+",");
			if (model.RefundStatus != null)
			{
				strSql.Append("RefundStatus='"+EscapeSql(model.RefundStatus)+"',");
			}
			else
			{
				strSql.Append("RefundStatus= null ,");
			}
			if (model.Type != null)
			{
				strSql.Append("Type='"+EscapeSql(model.Type)+"',");
			}
			else
			{
				strSql.Append("Type= null ,");
			}
			if (model.TBStatus != null)
			{
				strSql.Append("TBStatus='"+EscapeSql(model.TBStatus)+"',");
			}
			else
			{
				strSql.Append("TBStatus= null ,");
			}
			#endregion
			// TBStatus is the last fragment, and both of its branches end with a comma, so the
			// last comma in the text is always that trailing separator. Removing it leaves valid
			// SQL before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// OrderID is used only to pick the row and is never assigned. An id that matches no
			// row updates nothing.
			strSql.Append(" where OrderID="+ model.OrderID+"");
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one row changed. An unknown OrderID gives 0 and therefore false.
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int OrderID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderList ");
			// The int parameter is concatenated as digits, for example "delete from TBOrderList
			// where OrderID=5".
			strSql.Append(" where OrderID="+OrderID+"" );
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// False means no row had that OrderID.
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string OrderIDlist )
		{
			// Expects a comma-separated list of ids such as "3, 7,12". A null list throws at
			// Split.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderList ");
			string[] ids = OrderIDlist.Split(',');
			for (int i = 0; i < ids.Length; i++)
			{
				// int.Parse throws FormatException on any piece that is not an integer, including
				// the empty piece from a trailing comma as in "3,7,". It also rewrites each piece
				// in canonical form, so " 7" becomes "7".
				ids[i] = int.Parse(ids[i]).ToString();
			}
			// For "3, 7" the clause becomes "where OrderID in (3,7)".
			strSql.Append(" where OrderID in ("+string.Join(",", ids) + ")  ");
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True if any row was deleted, even when some listed ids matched nothing.
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DalroLix.Model.TBOrderList GetModel(int OrderID)
		{
			
			// Returns a model filled from the matching row, or null when no row has this OrderID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// This column list is the same, in the same order, as the one in GetList. It covers
			// OrderID and every column that Add and Update write.
			strSql.Append(" OrderID,订单编号,买家会员名,买家支付宝账号,买家应付货款,买家应付邮费,买家支付积分,总金额,返点积分,买家实际支付金额,买家实际支付积分,订单状态,买家留言,收货人姓名,收货地址,运送方式,联系电话,联系手机,订单创建时间,订单付款时间,SendTime,宝贝标题,宝贝种类,物流单号,物流公司,订单备注,宝贝总数量,店铺Id,店铺名称,发票抬头,邮编,省,市,地区,宝贝属性,淘宝旗标,价格,折扣,运费,总运费,总价,面单,发货物流,打印编号,快递单号,快递单,发货单,发货,操作消息,邮箱,接单员,货号,付款方式,selected,色标,SN,状态,数量,DlyCorpCode,Visible,OrderDiscount,PromotionRule,IsNewAddress,RefundStatus,Type,TBStatus ");
			strSql.Append(" from TBOrderList ");
			strSql.Append(" where OrderID="+OrderID+"" );
			// The model is created before the query but is returned only when a row was found.
			DalroLix.Model.TBOrderList model=new DalroLix.Model.TBOrderList();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first returned row is read; any further rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A NULL column yields "" from ToString, so this check leaves the property at its
				// model default instead of making the parse throw.
				if(ds.Tables[0].Rows[0]["OrderID"].ToString()!="")
				{
					model.OrderID=int.Parse(ds.Tables[0].Rows[0]["OrderID"].ToString());
				}
				// Text columns have no empty check, so a NULL column becomes "" rather than null.
				// If such a model is passed to Update, it writes '' back instead of null.
				model.订单编号=ds.Tables[0].Rows[0]["订单编号"].ToString();
				model.买家会员名=ds.Tables[0].Rows[0]["买家会员名"].ToString();
				model.买家支付宝账号=ds.Tables[0].Rows[0]["买家支付宝账号"].ToString();
				if(ds.Tables[0].Rows[0]["买家应付货款"].ToString()!="")
				{
					model.买家应付货款=decimal.Parse(ds.Tables[0].Rows[0]["买家应付货款"].ToString());
				}
				if(ds.Tables[0].Rows[0]["买家应付邮费"].ToString()!="")
				{
					// 买家应付邮费 is parsed as an int, while the amount above it is a decimal. The
					// stored text must be a whole number such as 10, or int.Parse throws.
					model.买家应付邮费=int.Parse(ds.Tables[0].Rows[0]["买家应付邮费"].ToString());
				}
				if(ds.Tables[0].Rows[0]["买家支付积分"].ToString()!="")
				{
					model.买家支付积分=int.Parse(ds.Tables[0].Rows[0]["买家支付积分"].ToString());
				}
				if(ds.Tables[0].Rows[0]["总金额"].ToString()!="")
				{
					model.总金额=decimal.Parse(ds.Tables[0].Rows[0]["总金额"].ToString());
				}
				if(ds.Tables[0].Rows[0]["返点积分"].ToString()!="")
				{
					model.返点积分=int.Parse(ds.Tables[0].Rows[0]["返点积分"].ToString());
				}
				if(ds.Tables[0].Rows[0]["买家实际支付金额"].ToString()!="")
				{
					model.买家实际支付金额=decimal.Parse(ds.Tables[0].Rows[0]["买家实际支付金额"].ToString());
				}
				if(ds.Tables[0].Rows[0]["买家实际支付积分"].ToString()!="")
				{
					model.买家实际支付积分=int.Parse(ds.Tables[0].Rows[0]["买家实际支付积分"].ToString());
				}
				model.订单状态=ds.Tables[0].Rows[0]["订单状态"].ToString();
				model.买家留言=ds.Tables[0].Rows[0]["买家留言"].ToString();
				model.收货人姓名=ds.Tables[0].Rows[0]["收货人姓名"].ToString();
				model.收货地址=ds.Tables[0].Rows[0]["收货地址"].ToString();
				model.运送方式=ds.Tables[0].Rows[0]["运送方式"].ToString();
				model.联系电话=ds.Tables[0].Rows[0]["联系电话"].ToString();
				model.联系手机=ds.Tables[0].Rows[0]["联系手机"].ToString();
				if(ds.Tables[0].Rows[0]["订单创建时间"].ToString()!="")
				{
					// DateTime.Parse reads the provider's string form of the date, using the
					// current culture's rules.
					model.订单创建时间=DateTime.Parse(ds.Tables[0].Rows[0]["订单创建时间"].ToString());
				}
				if(ds.Tables[0].Rows[0]["订单付款时间"].ToString()!="")
				{
					model.订单付款时间=DateTime.Parse(ds.Tables[0].Rows[0]["订单付款时间"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SendTime"].ToString()!="")
				{
					model.SendTime=DateTime.Parse(ds.Tables[0].Rows[0]["SendTime"].ToString());
				}
				model.宝贝标题=ds.Tables[0].Rows[0]["宝贝标题"].ToString();
				if(ds.Tables[0].Rows[0]["宝贝种类"].ToString()!="")
				{
					model.宝贝种类=int.Parse(ds.Tables[0].Rows[0]["宝贝种类"].ToString());
				}
				model.物流单号=ds.Tables[0].Rows[0]["物流单号"].ToString();
				model.物流公司=ds.Tables[0].Rows[0]["物流公司"].ToString();
				model.订单备注=ds.Tables[0].Rows[0]["订单备注"].ToString();
				if(ds.Tables[0].Rows[0]["宝贝总数量"].ToString()!="")
				{
					model.宝贝总数量=int.Parse(ds.Tables[0].Rows[0]["宝贝总数量"].ToString());
				}
				if(ds.Tables[0].Rows[0]["店铺Id"].ToString()!="")
				{
					model.店铺Id=int.Parse(ds.Tables[0].Rows[0]["店铺Id"].ToString());
				}
				model.店铺名称=ds.Tables[0].Rows[0]["店铺名称"].ToString();
				model.发票抬头=ds.Tables[0].Rows[0]["发票抬头"].ToString();
				model.邮编=ds.Tables[0].Rows[0]["邮编"].ToString();
				model.省=ds.Tables[0].Rows[0]["省"].ToString();
				model.市=ds.Tables[0].Rows[0]["市"].ToString();
				model.地区=ds.Tables[0].Rows[0]["地区"].ToString();
				model.宝贝属性=ds.Tables[0].Rows[0]["宝贝属性"].ToString();
				if(ds.Tables[0].Rows[0]["淘宝旗标"].ToString()!="")
				{
					model.淘宝旗标=int.Parse(ds.Tables[0].Rows[0]["淘宝旗标"].ToString());
				}
				if(ds.Tables[0].Rows[0]["价格"].ToString()!="")
				{
					model.价格=decimal.Parse(ds.Tables[0].Rows[0]["价格"].ToString());
				}
				if(ds.Tables[0].Rows[0]["折扣"].ToString()!="")
				{
					model.折扣=decimal.Parse(ds.Tables[0].Rows[0]["折扣"].ToString());
				}
				if(ds.Tables[0].Rows[0]["运费"].ToString()!="")
				{
					model.运费=decimal.Parse(ds.Tables[0].Rows[0]["运费"].ToString());
				}
				if(ds.Tables[0].Rows[0]["总运费"].ToString()!="")
				{
					model.总运费=decimal.Parse(ds.Tables[0].Rows[0]["总运费"].ToString());
				}
				if(ds.Tables[0].Rows[0]["总价"].ToString()!="")
				{
					model.总价=decimal.Parse(ds.Tables[0].Rows[0]["总价"].ToString());
				}
				model.面单=ds.Tables[0].Rows[0]["面单"].ToString();
				model.发货物流=ds.Tables[0].Rows[0]["发货物流"].ToString();
				model.打印编号=ds.Tables[0].Rows[0]["打印编号"].ToString();
				model.快递单号=ds.Tables[0].Rows[0]["快递单号"].ToString();
				if(ds.Tables[0].Rows[0]["快递单"].ToString()!="")
				{
					model.快递单=int.Parse(ds.Tables[0].Rows[0]["快递单"].ToString());
				}
				if(ds.Tables[0].Rows[0]["发货单"].ToString()!="")
				{
					model.发货单=int.Parse(ds.Tables[0].Rows[0]["发货单"].ToString());
				}
				if(ds.Tables[0].Rows[0]["发货"].ToString()!="")
				{
					model.发货=int.Parse(ds.Tables[0].Rows[0]["发货"].ToString());
				}
				model.操作消息=ds.Tables[0].Rows[0]["操作消息"].ToString();
				model.邮箱=ds.Tables[0].Rows[0]["邮箱"].ToString();
				model.接单员=ds.Tables[0].Rows[0]["接单员"].ToString();
				model.货号=ds.Tables[0].Rows[0]["货号"].ToString();
				model.付款方式=ds.Tables[0].Rows[0]["付款方式"].ToString();
				if(ds.Tables[0].Rows[0]["selected"].ToString()!="")
				{
					// A flag column counts as true when its text is "1" or, ignoring case, "true";
					// a bit column that prints as "True" therefore gives true. Any other non-empty
					// text gives false.
					if((ds.Tables[0].Rows[0]["selected"].ToString()=="1")||(ds.Tables[0].Rows[0]["selected"].ToString().ToLower()=="true"))
					{
						model.selected=true;
					}
					else
					{
						model.selected=false;
					}
				}
				if(ds.Tables[0].Rows[0]["色标"].ToString()!="")
				{
					model.色标=int.Parse(ds.Tables[0].Rows[0]["色标"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SN"].ToString()!="")
				{
					model.SN=int.Parse(ds.Tables[0].Rows[0]["SN"].ToString());
				}
				model.状态=ds.Tables[0].Rows[0]["状态"].ToString();
				if(ds.Tables[0].Rows[0]["数量"].ToString()!="")
				{
					model.数量=int.Parse(ds.Tables[0].Rows[0]["数量"].ToString());
				}
				model.DlyCorpCode=ds.Tables[0].Rows[0]["DlyCorpCode"].ToString();
				// Visible is read with the same "1" or "true" rule, and an empty value leaves the
				// model default in place.
				if(ds.Tables[0].Rows[0]["Visible"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["Visible"].ToString()=="1")||(ds.Tables[0].Rows[0]["Visible"].ToString().ToLower()=="true"))
					{
						model.Visible=true;
					}
					else
					{
						model.Visible=false;
					}
				}
				model.OrderDiscount=ds.Tables[0].Rows[0]["OrderDiscount"].ToString();
				model.PromotionRule=ds.Tables[0].Rows[0]["PromotionRule"].ToString();
				// IsNewAddress uses the same rule.
				if(ds.Tables[0].Rows[0]["IsNewAddress"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["IsNewAddress"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsNewAddress"].ToString().ToLower()=="true"))
					{
						model.IsNewAddress=true;
					}
					else
					{
						model.IsNewAddress=false;
					}
				}
				model.RefundStatus=ds.Tables[0].Rows[0]["RefundStatus"].ToString();
				model.Type=ds.Tables[0].Rows[0]["Type"].ToString();
				model.TBStatus=ds.Tables[0].Rows[0]["TBStatus"].ToString();
				// Each column in the select list has now been copied into the model.
				return model;
			}
			else
			{
				// Callers must check for null before using the result.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended after " where " exactly as given, so it must be valid SQL over
			// this table's columns. For example "SN=5" gives "... FROM TBOrderList  where SN=5".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select OrderID,订单编号,买家会员名,买家支付宝账号,买家应付货款,买家应付邮费,买家支付积分,总金额,返点积分,买家实际支付金额,买家实际支付积分,订单状态,买家留言,收货人姓名,收货地址,运送方式,联系电话,联系手机,订单创建时间,订单付款时间,SendTime,宝贝标题,宝贝种类,物流单号,物流公司,订单备注,宝贝总数量,店铺Id,店铺名称,发票抬头,邮编,省,市,地区,宝贝属性,淘宝旗标,价格,折扣,运费,总运费,总价,面单,发货物流,打印编号,快递单号,快递单,发货单,发货,操作消息,邮箱,接单员,货号,付款方式,selected,色标,SN,状态,数量,DlyCorpCode,Visible,OrderDiscount,PromotionRule,IsNewAddress,RefundStatus,Type,TBStatus ");
			strSql.Append(" FROM TBOrderList ");
			// A blank or all-whitespace filter returns every row, and a null filter throws at
			// Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet is returned as DbHelperOleDb.Query produces it, with no conversion to
			// models.
			return DbHelperOleDb.Query(strSql.ToString());
		}


		#endregion  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Doubling each single quote keeps a text value inside its quoted literal, so it's
			// becomes it''s. A null value would throw here, but every caller tests for null first.
			return value.Replace("'", "''");
		}
	}
}
