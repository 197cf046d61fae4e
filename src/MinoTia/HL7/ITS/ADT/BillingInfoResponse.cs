using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MinoTia.HL7.CMET;

namespace MinoTia.HL7.ITS.ADT
{
    /// <summary>
    /// 计费信息响应类
    /// </summary>
    [Serializable]
    [DataContract]
    public  class BillingInfoResponse
    {
        /// <summary>
        /// 开票方类型    默认PAT
        /// </summary>
        [XmlElement(Order = 1)]
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public CS invoiceToType { get; set; }
        /// <summary>
        /// 开票方账户ID 
        /// </summary>
        [XmlElement(Order = 2)]
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public II invoiceToAccountID { get; set; }
       /// <summary>
        /// 开票方账户名称 
       /// </summary>
        [XmlElement(Order = 3)]
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public ST invoiceToAccountName { get; set; }
        /// <summary>
        /// 合同ID  default:all
        /// </summary>
        [XmlElement(Order = 4)]
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public II contractID { get; set; }
        /// <summary>
        /// 合同名称  default:all
        /// </summary>
        [XmlElement(Order = 5)]
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public ST contractName { get; set; }
        /// <summary>
        /// 类型     EW:医保  一般:空      default:空格 
        /// </summary>
        [XmlElement(Order = 6)]
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public CD billingOption{ get; set; }
    }
}
