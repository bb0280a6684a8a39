// A waybill run on the shipped database (Template/system.prt beside the program, copied fresh by each build):
// a shop with its sender details, a trade with two order lines and its next print number, then the print
// models of the sender and of the trade, and the trade list.
using System;
using DalroLix.DAL;

var shops = new DalroLix.BLL.Shop();
var trades = new DalroLix.BLL.Trade();
var orders = new DalroLix.BLL.Order();

shops.Add(new DalroLix.Model.Shop
{
    ShopType = "Taobao", ShopIdent = "tea-house", ShopName = "Tea House",
    SenderName = "Li Wei", SenderMobile = "13800000000", ShopState = "Zhejiang", ShopCity = "Hangzhou", ShopAddress = "1 West Lake Road"
});
trades.Add(new DalroLix.Model.Trade
{
    TradeNo = "T1001", ShopType = "Taobao", ShopIdent = "tea-house", BuyerIdent = "buyer01",
    ReceiverName = "Wang Fang", ReceiverState = "Shanghai", ReceiverCity = "Shanghai", ReceiverAddress = "8 Nanjing Road"
});
orders.Add(new DalroLix.Model.Order { OrderNo = "T1001", ItemName = "Green tea 250g", DealPrice = 38m, DealCount = 2 });
orders.Add(new DalroLix.Model.Order { OrderNo = "T1001", ItemName = "Tea cup", DealPrice = 15m, DealCount = 1 });

DalroLix.Model.Trade trade = trades.GetModelList("TradeNo='T1001'")[0];
trade.PrintNo = trades.GetMaxIdNext().ToString();
trades.Update(trade);

foreach (RegisterTradeList.ShopModel sender in new RegisterTradeList.RegisterShop().GetPrintModelList("ShopIdent='tea-house'"))
{
    Console.WriteLine("Sender:   {0}, {1} {2} {3}", sender.发件人姓名, sender.省份, sender.城市, sender.发件人地址);
}
// Order text: item name (1) and count (4), joined by " x", one line per order line.
foreach (RegisterTradeList.RegisterModelTrade waybill in new RegisterTradeList.RegisterBll().GetModelListTrade("TradeNo='T1001'", "", false, null, "1,4| x|", null))
{
    Console.WriteLine("Receiver: {0}, {1} {2} {3}", waybill.收货人姓名, waybill.收货人省份, waybill.收货人城市, waybill.收货人地址);
    Console.Write("Items:{0}{1}", Environment.NewLine, waybill.产品明细);
    Console.WriteLine("Printed:  {0}", waybill.打印日期);
}

Console.WriteLine("Trades:");
foreach (DalroLix.Model.Trade row in trades.GetModelList(""))
{
    Console.WriteLine("  {0}  print no. {1}  buyer {2}", row.TradeNo, row.PrintNo, row.BuyerIdent);
}
