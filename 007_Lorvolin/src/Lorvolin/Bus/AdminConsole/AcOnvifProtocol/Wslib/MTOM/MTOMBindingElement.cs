using System;
using System.ServiceModel.Channels;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.MTOM
{
    // ============================================================
    // BindingElement for first create point.
    // ============================================================

    public sealed class MTOMBindingElement : BindingElement
    {
        public MTOMBindingElement() { }

        /// <summary>
        /// Create Factory of Client and get release for encoding, transport.
        /// </summary>
        public override bool CanBuildChannelFactory<TShape>(BindingContext context)
        {
            // The checks here follow the binding element contract: a null context is an error, and
            // support depends on the inner binding elements.
            if (context == null)
            {
                throw new ArgumentNullException();
            }

            return context.CanBuildInnerChannelFactory<TShape>();
        }

        /// <summary>
        /// Create Listener of Server and get release for encoding, transport.
        /// </summary>
        public override bool CanBuildChannelListener<TShape>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException();
            }

            return context.CanBuildInnerChannelListener<TShape>();
        }

        /// <summary>
        /// Create Factory of Client.
        /// </summary>
        public override IChannelFactory<TShape> BuildChannelFactory<TShape>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException();
            }
            // Fails early when the rest of the stack cannot build this channel shape, before the
            // wrapping factory is created.
            if (!this.CanBuildChannelFactory<TShape>(context))
            {
                throw new InvalidOperationException();
            }

            return new MTOMChannelFactory<TShape>(context);
        }

        /// <summary>
        /// Create Listener of Server.
        /// </summary>
        public override IChannelListener<TShape> BuildChannelListener<TShape>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException();
            }
            // The listener has the same check as the factory path, so an unsupported shape fails
            // here and not later.
            if (!this.CanBuildChannelListener<TShape>(context))
            {
                throw new InvalidOperationException();

            }

            return new MTOMChannelListener<TShape>(context);
        }

        /// <summary>
        /// Create my object.
        /// </summary>
        public override BindingElement Clone()
        {
            // The element has no state, so a new instance is a complete copy.
            return new MTOMBindingElement();
        }

        /// <summary>
        /// Get property of binding element.
        /// </summary>
        public override T GetProperty<T>(BindingContext context)
        {
            // Adds no properties of its own and passes every property query on to the inner
            // elements. Unlike the other members, this one does not check the context for null.
            return context.GetInnerProperty<T>();
        }
    }
}
