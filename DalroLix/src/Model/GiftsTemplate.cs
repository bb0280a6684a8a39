/*
 * Serializable holder for a gift template record that pairs a decimal ID with a template name; its
 * properties simply store and return their fields.
 */
using System;
namespace DalroLix.Model
{
	[Serializable]
	public class GiftsTemplate
	{
		#region Model
		private decimal _id;
		private string _templatename;
		public GiftsTemplate()
		{}
		#region Model
		public decimal ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TemplateName
		{
			set{ _templatename=value;}
			get{return _templatename;}
		}
		#endregion
		#endregion Model

	}
}
