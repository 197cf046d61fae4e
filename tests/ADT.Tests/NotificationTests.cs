/*
 * Tests the publish/subscribe side of the service. A subscriber registers an address, and a
 * message handed to the service's INotification operation is passed on to the registered
 * addresses. NotificationListener is a second WCF host that acts as a subscriber and records each
 * message it receives. The tests count those records to show three things: delivery, the end of
 * delivery after Unsubscribe, and that an unreachable or silent subscriber does not keep a message
 * from a live one.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ADT.Service;
using ADT.ServiceContracts;
using MinoTia.HL7.ITS.ADT;
using Xunit;

namespace ADT.Tests
{
    /// <summary>
    /// A subscriber: an INotification endpoint on 127.0.0.1 that keeps what it receives.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public sealed class NotificationListener : INotification, IDisposable
    {
        private readonly ServiceHost host;

        public NotificationListener()
        {
            Address = "http://127.0.0.1:" + TestHost.FreePort() + "/Listener";
            // Hosting the object itself needs the single-instance behavior above, and it makes
            // Received the same list the tests read.
            host = new ServiceHost(this, new Uri(Address));
            host.AddServiceEndpoint(typeof(INotification), new BasicHttpBinding(), "");
            host.Open();
        }

        public string Address { get; }

        public List<string> Received { get; } = new List<string>();

        public void Notification(Message message)
        {
            // Records the SOAP action and the body's root element name. For the Publish helper
            // below this is the notify action followed by EncounterNotification.
            Received.Add(message.Headers.Action + " " + message.GetReaderAtBodyContents().LocalName);
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    public sealed class NotificationTests : IDisposable
    {
        private readonly TestHost host = new TestHost();
        private readonly NotificationListener listener = new NotificationListener();
        private readonly ISubscribe subscribe;
        private readonly INotification notification;

        public NotificationTests()
        {
            subscribe = host.Client<ISubscribe>();
            notification = host.Client<INotification>();
        }

        public void Dispose()
        {
            listener.Dispose();
            host.Dispose();
        }

        private static void Publish(INotification to)
        {
            // An empty EncounterNotification body is enough, since the listener records only the
            // action and the element name.
            to.Notification(Message.CreateMessage(MessageVersion.Soap11, "http://encounter.notify.changes", new EncounterNotification()));
        }

        [Fact]
        public void SubscriberReceivesNotificationsUntilItUnsubscribes()
        {
            // Subscribe returns the handle that Unsubscribe later takes.
            string subscription = subscribe.Subscribe(listener.Address);
            Publish(notification);
            Assert.Equal(new[] { "http://encounter.notify.changes EncounterNotification" }, listener.Received);
            subscribe.Unsubscribe(subscription);
            Publish(notification);
            // Still one entry: the publish after Unsubscribe did not reach the listener.
            Assert.Single(listener.Received);
        }

        [Fact]
        public void UnreachableSubscriberDoesNotStopTheOthers()
        {
            // A relative address is refused at subscription with an untyped fault.
            Assert.Throws<FaultException>(() => subscribe.Subscribe("Listener"));
            // FreePort's port was free a moment ago, so nothing answers at this address.
            subscribe.Subscribe("http://127.0.0.1:" + TestHost.FreePort() + "/Gone");
            subscribe.Subscribe(listener.Address);
            Publish(notification);
            Assert.Single(listener.Received);
        }

        [Fact]
        public void SlowSubscriberDoesNotStopTheOthers()
        {
            // a subscriber that takes the request and never answers: the call to it times out (a minute);
            // the service is called in process, as a client's own call would time out first
            TcpListener slow = new TcpListener(IPAddress.Loopback, 0);
            // Started but never read from, so a request sent to it gets no reply until it times
            // out.
            slow.Start();
            EncounterService service = new EncounterService();
            service.Subscribe("http://127.0.0.1:" + ((IPEndPoint)slow.LocalEndpoint).Port + "/Slow");
            service.Subscribe(listener.Address);
            // Publishes to the in-process service object, which implements INotification itself.
            Publish(service);
            slow.Stop();
            Assert.Single(listener.Received);
        }
    }
}
