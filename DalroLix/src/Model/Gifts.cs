/*
 * Carries one gift record as plain get/set properties over private fields, with no validation or
 * conversion, so every assigned value comes back unchanged.
 */
using System;

namespace DalroLix.Model
{
    /// <summary>
    /// Gifts:实体类
    /// </summary>
    [Serializable]
    public class Gifts
    {
        public Gifts()
        { }
        #region Model
        /// <summary>
        /// ID is a non-nullable decimal, so a new instance reads 0 rather than null.
        /// </summary>
        private decimal _id;
        private string _货号;
        private string _标题;
        private string _商品属性;
        /// <summary>
        /// The int? members read null until assigned, which lets an absent value be told apart from
        /// 0.
        /// </summary>
        private int? _价格;
        private int? _购买数量;
        private string _备注;
        private int? _deletestatus;
        private int? _templateid;
        public decimal ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string 货号
        {
            set { _货号 = value; }
            get { return _货号; }
        }
        public string 标题
        {
            set { _标题 = value; }
            get { return _标题; }
        }
        public string 商品属性
        {
            set { _商品属性 = value; }
            get { return _商品属性; }
        }
        public int? 价格
        {
            set { _价格 = value; }
            get { return _价格; }
        }
        public int? 购买数量
        {
            set { _购买数量 = value; }
            get { return _购买数量; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public int? DeleteStatus
        {
            set { _deletestatus = value; }
            get { return _deletestatus; }
        }
        public int? TemplateID
        {
            set { _templateid = value; }
            get { return _templateid; }
        }
        #endregion Model

    }
}
