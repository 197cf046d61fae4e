using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ADT.ServiceContracts;

namespace ADT.Service
{
    /// <summary>
    /// Subscriptions of endpoints to notifications, and their publication.
    /// </summary>
    public partial class EncounterService : ISubscribe, INotification
    {
        /// <summary>
        /// Keyed by a generated identifier, so the same address may subscribe twice and is then
        /// notified once per subscription.
        /// </summary>
        private readonly Dictionary<string, Uri> subscriptions = new Dictionary<string, Uri>();

        public string Subscribe(string endpointAddress)
        {
            Uri address;
            if (!Uri.TryCreate(endpointAddress, UriKind.Absolute, out address))
            {
                throw new FaultException("'" + endpointAddress + "' is not an absolute URI");
            }
            // A fresh GUID never clashes with an existing key, so Add does not throw.
            string identifier = Guid.NewGuid().ToString();
            subscriptions.Add(identifier, address);
            return identifier;
        }

        public void Unsubscribe(string subscriptionIdentifier)
        {
            // An unknown identifier is ignored silently, with no fault.
            subscriptions.Remove(subscriptionIdentifier);
        }

        /// <summary>
        /// Publishes a copy of the message to every subscribed endpoint; one that cannot be reached does not
        /// stop the others.
        /// </summary>
        public void Notification(Message message)
        {
            // A Message can be read only once, so a buffer is needed to give each subscriber its
            // own copy. int.MaxValue sets no size limit.
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            // Iterates a snapshot, so subscribing or unsubscribing during the loop does not break
            // the enumeration.
            foreach (Uri address in subscriptions.Values.ToList())
            {
                ChannelFactory<INotification> factory = new ChannelFactory<INotification>(new BasicHttpBinding(), new EndpointAddress(address));
                try
                {
                    // a new message with the action and body only: the request's own HTTP properties stay behind
                    Message copy = buffer.CreateMessage();
                    factory.CreateChannel().Notification(Message.CreateMessage(copy.Version, copy.Headers.Action, copy.GetReaderAtBodyContents()));
                    factory.Close();
                }
                catch (Exception e) when (e is CommunicationException || e is TimeoutException)
                {
                    // Abort rather than Close, because closing a faulted factory throws. Any other
                    // exception type escapes and stops the remaining subscribers.
                    factory.Abort();
                }
            }
        }
    }
}
