/*
 * Serializable data holder for delivery bill print settings. It holds a decimal ID plus layout and
 * print options such as margins, page size, paper type, orientation and bills per page, tied to a
 * shop by ShopType and ShopIdent. Each property reads and writes its own private field with no
 * checks or conversion. Every value except ID is a string, so numeric settings like margins or
 * page width are stored as text, and any parsing is left to the code that reads them.
 */
using System;
namespace DalroLix.Model
{

	[Serializable]
	public class DeliveryBillSetting
	{
		#region Model
		private decimal _id;
		private string _printmode;
		private string _printpageno;
		private string _printbarcode;
		private string _decimalposition;
		private string _marginleft;
		private string _margintop;
		private string _papertype;
		private string _printstub;
		private string _pagewidth;
		private string _pageheight;
		private string _billcountperpage;
		private string _orientation;
		private string _shoptype;
		private string _shopident;
		/// <summary>
		/// The parameterless constructor leaves every string null and ID zero until they are set.
		/// </summary>
		public DeliveryBillSetting()
		{}
		#region Model
		public decimal ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string PrintMode
		{
			set{ _printmode=value;}
			get{return _printmode;}
		}
		public string PrintPageNo
		{
			set{ _printpageno=value;}
			get{return _printpageno;}
		}
		public string PrintBarcode
		{
			set{ _printbarcode=value;}
			get{return _printbarcode;}
		}
		public string DecimalPosition
		{
			set{ _decimalposition=value;}
			get{return _decimalposition;}
		}
		public string MarginLeft
		{
			set{ _marginleft=value;}
			get{return _marginleft;}
		}
		public string MarginTop
		{
			set{ _margintop=value;}
			get{return _margintop;}
		}
		public string PaperType
		{
			set{ _papertype=value;}
			get{return _papertype;}
		}
		public string PrintStub
		{
			set{ _printstub=value;}
			get{return _printstub;}
		}
		public string PageWidth
		{
			set{ _pagewidth=value;}
			get{return _pagewidth;}
		}
		public string PageHeight
		{
			set{ _pageheight=value;}
			get{return _pageheight;}
		}
		public string BillCountPerPage
		{
			set{ _billcountperpage=value;}
			get{return _billcountperpage;}
		}
		public string Orientation
		{
			set{ _orientation=value;}
			get{return _orientation;}
		}
		public string ShopType
		{
			set{ _shoptype=value;}
			get{return _shoptype;}
		}
		public string ShopIdent
		{
			set{ _shopident=value;}
			get{return _shopident;}
		}
		#endregion
		#endregion Model

	}
}
