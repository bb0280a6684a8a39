/*
 * Reads and writes rows of the TBOrderListHistory table through the static DbHelperOleDb helper,
 * building each SQL statement as a plain string. Add and Update map each model property to the
 * column of the same name. Text values go inside single quotes after SqlText doubles any embedded
 * quote, dates go inside quotes in their default string form, and numbers are written bare. Add
 * leaves null properties out, while Update writes SQL null for them, so an update replaces the
 * whole row except OrderID. GetModel and GetList select the same column list, and GetModel turns
 * the first returned row back into a model; the class keeps no fields, so calls may come in any
 * order.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using DalroLix.Model;
namespace DalroLix.DAL
{
	/// <summary>
	/// 数据访问类:TBOrderListHistory
	/// </summary>
	public class TBOrderListHistory
	{
		public TBOrderListHistory()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column OrderID and the table name to the helper, which forms the query
		// and decides the result, including what an empty table yields.
		return Telverel.Print.DBUtility.DbHelperOleDb.GetMaxID("OrderID", "TBOrderListHistory"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int OrderID)
		{
			// OrderID is an int, so concatenating it can only put digits and a minus sign into the
			// statement; the helper turns the count query into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TBOrderListHistory");
			strSql.Append(" where OrderID="+OrderID+" ");
			return Telverel.Print.DBUtility.DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DalroLix.Model.TBOrderListHistory model)
		{
            // strField and strValue grow in step: each included column adds its name to one and
            // its literal to the other, both followed by a comma, so the n-th name always lines up
            // with the n-th value.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strField = new StringBuilder();
            StringBuilder strValue = new StringBuilder();
			// Only non-null properties become columns; a null property is left out of the insert
			// entirely rather than written as null.
			if (model.订单编号 != null)
			{
				strField.Append("订单编号,");
				// Text is quoted and passed through SqlText, so a value such as it's is written as
				// 'it''s' and the quote inside it does not end the literal.
				strValue.Append("'"+SqlText(model.订单编号)+"',");
			}
			if (model.买家会员名 != null)
			{
				strField.Append("买家会员名,");
				strValue.Append("'"+SqlText(model.买家会员名)+"',");
			}
			if (model.买家支付宝账号 != null)
			{
				strField.Append("买家支付宝账号,");
				strValue.Append("'"+SqlText(model.买家支付宝账号)+"',");
			}
			if (model.买家应付货款 != null)
			{
				strField.Append("买家应付货款,");
				// Numeric properties are concatenated without quotes, so the nullable's string
				// form is used directly; a value of 12.5 is written as 12.5.
				strValue.Append(""+model.买家应付货款+",");
			}
			if (model.买家应付邮费 != null)
			{
				strField.Append("买家应付邮费,");
				strValue.Append(""+model.买家应付邮费+",");
			}
			if (model.买家支付积分 != null)
			{
				strField.Append("买家支付积分,");
				strValue.Append(""+model.买家支付积分+",");
			}
			if (model.总金额 != null)
			{
				strField.Append("总金额,");
				strValue.Append(""+model.总金额+",");
			}
			if (model.返点积分 != null)
			{
				strField.Append("返点积分,");
				strValue.Append(""+model.返点积分+",");
			}
			if (model.买家实际支付金额 != null)
			{
				strField.Append("买家实际支付金额,");
				strValue.Append(""+model.买家实际支付金额+",");
			}
			if (model.买家实际支付积分 != null)
			{
				strField.Append("买家实际支付积分,");
				strValue.Append(""+model.买家实际支付积分+",");
			}
			if (model.订单状态 != null)
			{
				strField.Append("订单状态,");
				strValue.Append("'"+SqlText(model.订单状态)+"',");
			}
			if (model.买家留言 != null)
			{
				strField.Append("买家留言,");
				strValue.Append("'"+SqlText(model.买家留言)+"',");
			}
			if (model.收货人姓名 != null)
			{
				strField.Append("收货人姓名,");
				strValue.Append("'"+SqlText(model.收货人姓名)+"',");
			}
			if (model.收货地址 != null)
			{
				strField.Append("收货地址,");
				strValue.Append("'"+SqlText(model.收货地址)+"',");
			}
			if (model.运送方式 != null)
			{
				strField.Append("运送方式,");
				strValue.Append("'"+SqlText(model.运送方式)+"',");
			}
			if (model.联系电话 != null)
			{
				strField.Append("联系电话,");
				strValue.Append("'"+SqlText(model.联系电话)+"',");
			}
			if (model.联系手机 != null)
			{
				strField.Append("联系手机,");
				strValue.Append("'"+SqlText(model.联系手机)+"',");
			}
			if (model.订单创建时间 != null)
			{
				strField.Append("订单创建时间,");
				// Dates are wrapped in quotes using DateTime's default string form, which the
				// database must be able to read back as a date.
				strValue.Append("'"+model.订单创建时间+"',");
			}
			if (model.订单付款时间 != null)
			{
				strField.Append("订单付款时间,");
				strValue.Append("'"+model.订单付款时间+"',");
			}
			if (model.SendTime != null)
			{
				strField.Append("SendTime,");
				strValue.Append("'"+model.SendTime+"',");
			}
			if (model.宝贝标题 != null)
			{
				strField.Append("宝贝标题,");
				strValue.Append("'"+SqlText(model.宝贝标题)+"',");
			}
			if (model.宝贝种类 != null)
			{
				strField.Append("宝贝种类,");
				// Like the other numbers, this count is written bare, with no SqlText step since a
				// numeric string cannot contain a quote.
				strValue.Append(""+model.宝贝种类+",");
			}
			if (model.物流单号 != null)
			{
				strField.Append("物流单号,");
				strValue.Append("'"+SqlText(model.物流单号)+"',");
			}
			if (model.物流公司 != null)
			{
				strField.Append("物流公司,");
				strValue.Append("'"+SqlText(model.物流公司)+"',");
			}
			if (model.订单备注 != null)
			{
				strField.Append("订单备注,");
				strValue.Append("'"+SqlText(model.订单备注)+"',");
			}
			if (model.宝贝总数量 != null)
			{
				strField.Append("宝贝总数量,");
				strValue.Append(""+model.宝贝总数量+",");
			}
			if (model.店铺Id != null)
			{
				strField.Append("店铺Id,");
				strValue.Append(""+model.店铺Id+",");
			}
			if (model.店铺名称 != null)
			{
				strField.Append("店铺名称,");
				strValue.Append("'"+SqlText(model.店铺名称)+"',");
			}
			if (model.发票抬头 != null)
			{
				strField.Append("发票抬头,");
				strValue.Append("'"+SqlText(model.发票抬头)+"',");
			}
			if (model.邮编 != null)
			{
				strField.Append("邮编,");
				strValue.Append("'"+SqlText(model.邮编)+"',");
			}
			if (model.省 != null)
			{
				strField.Append("省,");
				strValue.Append("'"+SqlText(model.省)+"',");
			}
			if (model.市 != null)
			{
				strField.Append("市,");
				strValue.Append("'"+SqlText(model.市)+"',");
			}
			if (model.地区 != null)
			{
				strField.Append("地区,");
				strValue.Append("'"+SqlText(model.地区)+"',");
			}
			if (model.宝贝属性 != null)
			{
				strField.Append("宝贝属性,");
				strValue.Append("'"+SqlText(model.宝贝属性)+"',");
			}
			if (model.淘宝旗标 != null)
			{
				strField.Append("淘宝旗标,");
				strValue.Append(""+model.淘宝旗标+",");
			}
			if (model.价格 != null)
			{
				strField.Append("价格,");
				strValue.Append(""+model.价格+",");
			}
			if (model.折扣 != null)
			{
				strField.Append("折扣,");
				strValue.Append(""+model.折扣+",");
			}
			if (model.运费 != null)
			{
				strField.Append("运费,");
				strValue.Append(""+model.运费+",");
			}
			if (model.总运费 != null)
			{
				strField.Append("总运费,");
				strValue.Append(""+model.总运费+",");
			}
			if (model.总价 != null)
			{
				strField.Append("总价,");
				strValue.Append(""+model.总价+",");
			}
			if (model.面单 != null)
			{
				strField.Append("面单,");
				strValue.Append("'"+SqlText(model.面单)+"',");
			}
			if (model.发货物流 != null)
			{
				strField.Append("发货物流,");
				strValue.Append("'"+SqlText(model.发货物流)+"',");
			}
			if (model.打印编号 != null)
			{
				strField.Append("打印编号,");
				strValue.Append("'"+SqlText(model.打印编号)+"',");
			}
			if (model.快递单号 != null)
			{
				strField.Append("快递单号,");
				strValue.Append("'"+SqlText(model.快递单号)+"',");
			}
			if (model.快递单 != null)
			{
				strField.Append("快递单,");
				strValue.Append(""+model.快递单+",");
			}
			if (model.发货单 != null)
			{
				strField.Append("发货单,");
				strValue.Append(""+model.发货单+",");
			}
			if (model.发货 != null)
			{
				strField.Append("发货,");
				strValue.Append(""+model.发货+",");
			}
			if (model.操作消息 != null)
			{
				strField.Append("操作消息,");
				strValue.Append("'"+SqlText(model.操作消息)+"',");
			}
			if (model.邮箱 != null)
			{
				strField.Append("邮箱,");
				strValue.Append("'"+SqlText(model.邮箱)+"',");
			}
			if (model.接单员 != null)
			{
				strField.Append("接单员,");
				strValue.Append("'"+SqlText(model.接单员)+"',");
			}
			if (model.货号 != null)
			{
				strField.Append("货号,");
				strValue.Append("'"+SqlText(model.货号)+"',");
			}
			if (model.付款方式 != null)
			{
				strField.Append("付款方式,");
				strValue.Append("'"+SqlText(model.付款方式)+"',");
			}
				// selected is a plain bool and is always inserted as 1 or 0; because of this and
				// the other two bool columns, strField and strValue are never empty when their
				// trailing comma is trimmed below.
				strField.Append("selected,");
				strValue.Append(""+ (model.selected?1:0) +",");
			if (model.色标 != null)
			{
				strField.Append("色标,");
				strValue.Append(""+model.色标+",");
			}
			if (model.SN != null)
			{
				strField.Append("SN,");
				strValue.Append(""+model.SN+",");
			}
			if (model.状态 != null)
			{
				strField.Append("状态,");
				strValue.Append("'"+SqlText(model.状态)+"',");
			}
			if (model.数量 != null)
			{
				strField.Append("数量,");
				strValue.Append(""+model.数量+",");
			}
			if (model.DlyCorpCode != null)
			{
				strField.Append("DlyCorpCode,");
				strValue.Append("'"+SqlText(model.DlyCorpCode)+"',");
			}
				// Always written as 1 or 0, the same as selected.
				strField.Append("Visible,");
				strValue.Append(""+ (model.Visible?1:0) +",");
			if (model.OrderDiscount != null)
			{
				strField.Append("OrderDiscount,");
				strValue.Append("'"+SqlText(model.OrderDiscount)+"',");
			}
			if (model.PromotionRule != null)
			{
				strField.Append("PromotionRule,");
				strValue.Append("'"+SqlText(model.PromotionRule)+"',");
			}
				// The third always-present flag, also written as 1 or 0.
				strField.Append("IsNewAddress,");
				strValue.Append(""+ (model.IsNewAddress?1:0) +",");
			if (model.Type != null)
			{
				strField.Append("Type,");
				strValue.Append("'"+SqlText(model.Type)+"',");
			}
			if (model.TBStatus != null)
			{
				strField.Append("TBStatus,");
				strValue.Append("'"+SqlText(model.TBStatus)+"',");
			}
			if (model.RefundStatus != null)
			{
				strField.Append("RefundStatus,");
				strValue.Append("'"+SqlText(model.RefundStatus)+"',");
			}
			// Assembles insert into TBOrderListHistory(names) values (literals); OrderID is never
			// part of the column list.
			strSql.Append("insert into TBOrderListHistory(");
			// Remove(Length - 1) drops the comma left by the last appended column, e.g. a,b,
			// becomes a,b; the same is done to the value list.
			strSql.Append(strField.ToString().Remove(strField.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strValue.ToString().Remove(strValue.Length-1));
			strSql.Append(")");
			// The row count that ExecuteSql returns is discarded, so callers get no count back
			// from Add.
			Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DalroLix.Model.TBOrderListHistory model)
		{
			// Every column is assigned, so a property left null on the model clears its column
			// rather than keeping the stored value; load the row with GetModel first when changing
			// only some fields.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TBOrderListHistory set ");
			if (model.订单编号 != null)
			{
				strSql.Append("订单编号='"+SqlText(model.订单编号)+"',");
			}
			else
			{
				// The null branch writes the SQL keyword null, not an empty string.
				strSql.Append("订单编号= null ,");
			}
			if (model.买家会员名 != null)
			{
				strSql.Append("买家会员名='"+SqlText(model.买家会员名)+"',");
			}
			else
			{
				strSql.Append("买家会员名= null ,");
			}
			if (model.买家支付宝账号 != null)
			{
				strSql.Append("买家支付宝账号='"+SqlText(model.买家支付宝账号)+"',");
			}
			else
			{
				strSql.Append("买家支付宝账号= null ,");
			}
			if (model.买家应付货款 != null)
			{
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
				strSql.Append("订单状态='"+SqlText(model.订单状态)+"',");
			}
			else
			{
				strSql.Append("订单状态= null ,");
			}
			if (model.买家留言 != null)
			{
				strSql.Append("买家留言='"+SqlText(model.买家留言)+"',");
			}
			else
			{
				strSql.Append("买家留言= null ,");
			}
			if (model.收货人姓名 != null)
			{
				strSql.Append("收货人姓名='"+SqlText(model.收货人姓名)+"',");
			}
			else
			{
				strSql.Append("收货人姓名= null ,");
			}
			if (model.收货地址 != null)
			{
				strSql.Append("收货地址='"+SqlText(model.收货地址)+"',");
			}
			else
			{
				strSql.Append("收货地址= null ,");
			}
			if (model.运送方式 != null)
			{
				strSql.Append("运送方式='"+SqlText(model.运送方式)+"',");
			}
			else
			{
				strSql.Append("运送方式= null ,");
			}
			if (model.联系电话 != null)
			{
				strSql.Append("联系电话='"+SqlText(model.联系电话)+"',");
			}
			else
			{
				strSql.Append("联系电话= null ,");
			}
			if (model.联系手机 != null)
			{
				strSql.Append("联系手机='"+SqlText(model.联系手机)+"',");
			}
			else
			{
				strSql.Append("联系手机= null ,");
			}
			if (model.订单创建时间 != null)
			{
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
				strSql.Append("宝贝标题='"+SqlText(model.宝贝标题)+"',");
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
				strSql.Append("物流单号='"+SqlText(model.物流单号)+"',");
			}
			else
			{
				strSql.Append("物流单号= null ,");
			}
			if (model.物流公司 != null)
			{
				strSql.Append("物流公司='"+SqlText(model.物流公司)+"',");
			}
			else
			{
				strSql.Append("物流公司= null ,");
			}
			if (model.订单备注 != null)
			{
				strSql.Append("订单备注='"+SqlText(model.订单备注)+"',");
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
				strSql.Append("店铺名称='"+SqlText(model.店铺名称)+"',");
			}
			else
			{
				strSql.Append("店铺名称= null ,");
			}
			if (model.发票抬头 != null)
			{
				strSql.Append("发票抬头='"+SqlText(model.发票抬头)+"',");
			}
			else
			{
				strSql.Append("发票抬头= null ,");
			}
			if (model.邮编 != null)
			{
				strSql.Append("邮编='"+SqlText(model.邮编)+"',");
			}
			else
			{
				strSql.Append("邮编= null ,");
			}
			if (model.省 != null)
			{
				strSql.Append("省='"+SqlText(model.省)+"',");
			}
			else
			{
				strSql.Append("省= null ,");
			}
			if (model.市 != null)
			{
				strSql.Append("市='"+SqlText(model.市)+"',");
			}
			else
			{
				strSql.Append("市= null ,");
			}
			if (model.地区 != null)
			{
				strSql.Append("地区='"+SqlText(model.地区)+"',");
			}
			else
			{
				strSql.Append("地区= null ,");
			}
			if (model.宝贝属性 != null)
			{
				strSql.Append("宝贝属性='"+SqlText(model.宝贝属性)+"',");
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
				strSql.Append("面单='"+SqlText(model.面单)+"',");
			}
			else
			{
				strSql.Append("面单= null ,");
			}
			if (model.发货物流 != null)
			{
				strSql.Append("发货物流='"+SqlText(model.发货物流)+"',");
			}
			else
			{
				strSql.Append("发货物流= null ,");
			}
			if (model.打印编号 != null)
			{
				strSql.Append("打印编号='"+SqlText(model.打印编号)+"',");
			}
			else
			{
				strSql.Append("打印编号= null ,");
			}
			if (model.快递单号 != null)
			{
				strSql.Append("快递单号='"+SqlText(model.快递单号)+"',");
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
				strSql.Append("操作消息='"+SqlText(model.操作消息)+"',");
			}
			else
			{
				strSql.Append("操作消息= null ,");
			}
			if (model.邮箱 != null)
			{
				strSql.Append("邮箱='"+SqlText(model.邮箱)+"',");
			}
			else
			{
				strSql.Append("邮箱= null ,");
			}
			if (model.接单员 != null)
			{
				strSql.Append("接单员='"+SqlText(model.接单员)+"',");
			}
			else
			{
				strSql.Append("接单员= null ,");
			}
			if (model.货号 != null)
			{
				strSql.Append("货号='"+SqlText(model.货号)+"',");
			}
			else
			{
				strSql.Append("货号= null ,");
			}
			if (model.付款方式 != null)
			{
				strSql.Append("付款方式='"+SqlText(model.付款方式)+"',");
			}
			else
			{
				strSql.Append("付款方式= null ,");
			}
				// selected, Visible and IsNewAddress have no null branch and are always set to 1
				// or 0.
				strSql.Append("selected="+ (model.selected?1:0) +",");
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
				strSql.Append("状态='"+SqlText(model.状态)+"',");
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
				strSql.Append("DlyCorpCode='"+SqlText(model.DlyCorpCode)+"',");
			}
			else
			{
				strSql.Append("DlyCorpCode= null ,");
			}
				strSql.Append("Visible="+ (model.Visible?1:0) +",");
			if (model.OrderDiscount != null)
			{
				strSql.Append("OrderDiscount='"+SqlText(model.OrderDiscount)+"',");
			}
			else
			{
				strSql.Append("OrderDiscount= null ,");
			}
			if (model.PromotionRule != null)
			{
				strSql.Append("PromotionRule='"+SqlText(model.PromotionRule)+"',");
			}
			else
			{
				strSql.Append("PromotionRule= null ,");
			}
				strSql.Append("IsNewAddress="+ (model.IsNewAddress?1:0) +",");
			if (model.Type != null)
			{
				strSql.Append("Type='"+SqlText(model.Type)+"',");
			}
			else
			{
				strSql.Append("Type= null ,");
			}
			if (model.TBStatus != null)
			{
				strSql.Append("TBStatus='"+SqlText(model.TBStatus)+"',");
			}
			else
			{
				strSql.Append("TBStatus= null ,");
			}
			if (model.RefundStatus != null)
			{
				strSql.Append("RefundStatus='"+SqlText(model.RefundStatus)+"',");
			}
			else
			{
				strSql.Append("RefundStatus= null ,");
			}
			// Every branch ends its fragment with a comma, so the last comma in the statement is
			// the one after RefundStatus; removing it leaves a valid set list before the where
			// clause is added.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The row is chosen by model.OrderID, so the model must carry the key of an existing
			// row.
			strSql.Append(" where OrderID="+ model.OrderID+ "");
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one row had that OrderID; a key with no row gives false without
			// raising an error.
			if (rows > 0)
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
			
			// Removes the single row whose OrderID equals the argument and reports false when no
			// row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderListHistory ");
			strSql.Append(" where OrderID="+OrderID+"" );
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TBOrderListHistory ");
			// The list is split on commas, and each entry is trimmed, parsed as an
			// invariant-culture int and written back, e.g. " 3, 7" becomes 3,7.
			string[] ids = OrderIDlist.Split(',');
			for (int i = 0; i < ids.Length; i++)
			{
				// A non-numeric, empty or out-of-range entry throws here, before any statement
				// runs, so either the whole list is valid or nothing is deleted; a null list
				// throws on Split.
				ids[i] = int.Parse(ids[i].Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			}
			// The normalised ids form one IN list, so a single statement deletes them all; true
			// means at least one listed row existed.
			strSql.Append(" where OrderID in ("+string.Join(",", ids) + ")  ");
			int rows=Telverel.Print.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
		public DalroLix.Model.TBOrderListHistory GetModel(int OrderID)
		{
			
			// Selects the full column list for one OrderID and copies the first row of the first
			// returned table onto a new model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" OrderID,订单编号,买家会员名,买家支付宝账号,买家应付货款,买家应付邮费,买家支付积分,总金额,返点积分,买家实际支付金额,买家实际支付积分,订单状态,买家留言,收货人姓名,收货地址,运送方式,联系电话,联系手机,订单创建时间,订单付款时间,SendTime,宝贝标题,宝贝种类,物流单号,物流公司,订单备注,宝贝总数量,店铺Id,店铺名称,发票抬头,邮编,省,市,地区,宝贝属性,淘宝旗标,价格,折扣,运费,总运费,总价,面单,发货物流,打印编号,快递单号,快递单,发货单,发货,操作消息,邮箱,接单员,货号,付款方式,selected,色标,SN,状态,数量,DlyCorpCode,Visible,OrderDiscount,PromotionRule,IsNewAddress,Type,TBStatus,RefundStatus ");
			strSql.Append(" from TBOrderListHistory ");
			strSql.Append(" where OrderID="+OrderID+"" );
			// The model is created before the query and is dropped when no row comes back.
			DalroLix.Model.TBOrderListHistory model=new DalroLix.Model.TBOrderListHistory();
			DataSet ds=Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
			// No matching row gives null rather than an empty model, so callers must check the
			// result before using it.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Numeric, date and flag columns are parsed only when their text is non-empty, so
				// a database null leaves that property at whatever value the new model already
				// holds.
				if(ds.Tables[0].Rows[0]["OrderID"].ToString()!="")
				{
					model.OrderID=int.Parse(ds.Tables[0].Rows[0]["OrderID"].ToString());
				}
				// Text columns are copied through ToString, so a database null arrives as an empty
				// string, not null; saving such a model through Update therefore writes '' instead
				// of null.
				model.订单编号=ds.Tables[0].Rows[0]["订单编号"].ToString();
				model.买家会员名=ds.Tables[0].Rows[0]["买家会员名"].ToString();
				model.买家支付宝账号=ds.Tables[0].Rows[0]["买家支付宝账号"].ToString();
				if(ds.Tables[0].Rows[0]["买家应付货款"].ToString()!="")
				{
					// decimal.Parse and the other Parse calls here read the text using the current
					// culture.
					model.买家应付货款=decimal.Parse(ds.Tables[0].Rows[0]["买家应付货款"].ToString());
				}
				if(ds.Tables[0].Rows[0]["买家应付邮费"].ToString()!="")
				{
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
					// A flag reads as true when its text is 1 or, ignoring case, true; any other
					// non-empty text such as 0 or False gives false.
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
				model.Type=ds.Tables[0].Rows[0]["Type"].ToString();
				model.TBStatus=ds.Tables[0].Rows[0]["TBStatus"].ToString();
				model.RefundStatus=ds.Tables[0].Rows[0]["RefundStatus"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select OrderID,订单编号,买家会员名,买家支付宝账号,买家应付货款,买家应付邮费,买家支付积分,总金额,返点积分,买家实际支付金额,买家实际支付积分,订单状态,买家留言,收货人姓名,收货地址,运送方式,联系电话,联系手机,订单创建时间,订单付款时间,SendTime,宝贝标题,宝贝种类,物流单号,物流公司,订单备注,宝贝总数量,店铺Id,店铺名称,发票抬头,邮编,省,市,地区,宝贝属性,淘宝旗标,价格,折扣,运费,总运费,总价,面单,发货物流,打印编号,快递单号,快递单,发货单,发货,操作消息,邮箱,接单员,货号,付款方式,selected,色标,SN,状态,数量,DlyCorpCode,Visible,OrderDiscount,PromotionRule,IsNewAddress,Type,TBStatus,RefundStatus ");
			strSql.Append(" FROM TBOrderListHistory ");
			// strWhere is appended after where exactly as given, so it must be a complete SQL
			// condition; an empty or whitespace-only string returns every row, and null throws on
			// Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The helper's DataSet is returned as is, with every selected column and no paging or
			// ordering added.
			return Telverel.Print.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 转义文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
			// becomes a''b; a null value throws, which is why every caller checks for null first.
			return value.Replace("'", "''");
		}

		#endregion  BasicMethod
	}
}
