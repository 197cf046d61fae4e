using System.ServiceModel;
using System.ServiceModel.Channels;
using MinoTia.HL7.ITS.ADT;

namespace ADT.ServiceContracts
{
    /// <summary>
    /// Senders must use this exact Action. The body arrives as a raw Message, so the contract does
    /// not check its shape.
    /// </summary>
    [ServiceKnownType(typeof(EncounterNotification))]
    [ServiceContract]
    public interface INotification
    {
        /// <summary>
        /// Used to seek publication of notification of change of class which was not part of specific encounter life cycle
        /// </summary>
        [OperationContract(Action = "http://encounter.notify.changes", IsOneWay = false, ReplyAction = "*")]
        void Notification(Message message);
    }
}
