/*
 * Wraps a list of encounter identifiers; both XmlSerializer and DataContractSerializer can emit
 * it, and DataContractSerializer omits the list when null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MinoTia.HL7.CMET;

namespace MinoTia.HL7.ITS.ADT
{
    [Serializable]
    [DataContract]
    public class BillingInfoParameter
    {
        /// <summary>
        /// 到院登记号
        /// </summary>
        [XmlElement(Order = 0)]
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public List<II> encounterID { get; set; }
    }
}
