// Stand-in for the parts of WCF that Mono's System.ServiceModel lacks or leaves unimplemented.
// Compiled into every service part only off Windows, under the framework's own full names, so
// C# takes these over Mono's (warning CS0436, suppressed in the projects).
// The security elements only pass the messages through: NO WS-Security header is sent or checked,
// neither the user name token nor a signature. ClientViaBehavior sends to the physical address.
using System;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace System.ServiceModel.Channels
{
    public abstract class SecurityBindingElement : BindingElement
    {
        protected SecurityBindingElement() { }

        protected SecurityBindingElement(SecurityBindingElement other)
        {
            EnableUnsecuredResponse = other.EnableUnsecuredResponse;
        }

        public bool EnableUnsecuredResponse { get; set; }

        public static TransportSecurityBindingElement CreateUserNameOverTransportBindingElement()
        {
            return new TransportSecurityBindingElement();
        }

        public static AsymmetricSecurityBindingElement CreateMutualCertificateDuplexBindingElement()
        {
            return new AsymmetricSecurityBindingElement();
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return context.GetInnerProperty<T>();
        }
    }

    public class TransportSecurityBindingElement : SecurityBindingElement
    {
        public TransportSecurityBindingElement() { }

        TransportSecurityBindingElement(TransportSecurityBindingElement other) : base(other) { }

        public override BindingElement Clone()
        {
            return new TransportSecurityBindingElement(this);
        }
    }

    public class AsymmetricSecurityBindingElement : SecurityBindingElement
    {
        public AsymmetricSecurityBindingElement() { }

        AsymmetricSecurityBindingElement(AsymmetricSecurityBindingElement other) : base(other)
        {
            AllowSerializedSigningTokenOnReply = other.AllowSerializedSigningTokenOnReply;
        }

        public bool AllowSerializedSigningTokenOnReply { get; set; }

        public override BindingElement Clone()
        {
            return new AsymmetricSecurityBindingElement(this);
        }
    }
}

namespace System.ServiceModel.Description
{
    public class ClientViaBehavior : IEndpointBehavior
    {
        public ClientViaBehavior(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; set; }

        /// <summary>Mono reads Endpoint.Address after this call: it becomes the physical address, keeping identity and headers.</summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            endpoint.Address = new EndpointAddress(Uri, endpoint.Address.Identity, endpoint.Address.Headers);
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
