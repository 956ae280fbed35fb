// Stand-in for what Mono's WCF lacks: its XmlSerializer message formatter reads no SOAP header of a
// reply (its MessageToHeaderObjects returns null), so the [MessageHeader] members of a reply message
// contract, such as requestId, come back empty. ReplyHeadersBehavior wraps the formatter of each client
// operation whose reply has headers: once the body is read, each header member left empty is read from
// the reply's header of that name and namespace. A member the formatter filled is left as it is.
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Serialization;

namespace WcfMono
{
    public class ReplyHeadersBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                foreach (MessageDescription message in operation.Messages)
                {
                    if (message.Direction == MessageDirection.Output && message.Headers.Count > 0)
                    {
                        ClientOperation clientOperation = clientRuntime.Operations[operation.Name];
                        clientOperation.Formatter = new ReplyHeadersFormatter(clientOperation.Formatter, message.Headers);
                    }
                }
            }
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }

    class ReplyHeadersFormatter : IClientMessageFormatter
    {
        readonly IClientMessageFormatter inner;
        // One serializer per header, made once: XmlSerializer caches none made with an XmlRootAttribute.
        readonly Dictionary<MessageHeaderDescription, XmlSerializer> serializers = new Dictionary<MessageHeaderDescription, XmlSerializer>();

        public ReplyHeadersFormatter(IClientMessageFormatter inner, MessageHeaderDescriptionCollection headers)
        {
            this.inner = inner;

            foreach (MessageHeaderDescription header in headers)
            {
                serializers[header] = new XmlSerializer(header.Type, new XmlRootAttribute(header.Name) { Namespace = header.Namespace });
            }
        }

        public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
        {
            return inner.SerializeRequest(messageVersion, parameters);
        }

        public object DeserializeReply(Message message, object[] parameters)
        {
            object reply = inner.DeserializeReply(message, parameters);

            foreach (var pair in serializers)
            {
                // Generated message contracts hold their headers in public fields.
                var field = (FieldInfo)pair.Key.MemberInfo;
                int index = message.Headers.FindHeader(pair.Key.Name, pair.Key.Namespace);

                if (index >= 0 && field.GetValue(reply) == null)
                {
                    field.SetValue(reply, pair.Value.Deserialize(message.Headers.GetReaderAtHeader(index)));
                }
            }

            return reply;
        }
    }
}
