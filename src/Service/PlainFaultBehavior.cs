using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ADT.Service
{
    /// <summary>
    /// Mono's dispatcher answers any exception but a fault that the operation declares with a bare "internal error";
    /// this hands a plain FaultException on with its own reason, as WCF does.
    /// </summary>
    internal sealed class PlainFaultBehavior : IServiceBehavior, IErrorHandler
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase,
            Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
            {
                dispatcher.ErrorHandlers.Add(this);
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            FaultException plain = error as FaultException;
            if (plain != null && !plain.GetType().IsGenericType)
            {
                fault = Message.CreateMessage(version, MessageFault.CreateFault(new FaultCode("Sender"), plain.Reason), plain.Action);
            }
        }
    }
}
