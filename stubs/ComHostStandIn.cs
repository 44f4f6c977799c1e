// Stand-in for the COM host part that Mono's AxHost does not do off Windows: it creates no
// ActiveX control and its ConnectionPointCookie cannot connect events. This helper does only that
// part, through the wrapper's own AttachInterfaces, CreateSink and DetachSink.
namespace Stubs
{
    using System.Reflection;
    using System.Windows.Forms;
    using prilador;

    public static class ComHostStandIn
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Puts the control where AxHost.GetOcx() finds it, lets the wrapper attach its interfaces
        /// and create its sink, then advises the control with that sink as a connection point would.
        /// </summary>
        public static void Attach(AxHost host, AFXOnlineMainStandIn control)
        {
            typeof(AxHost).GetField("instance", Private).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", Private).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", Private).Invoke(host, null);
            control.Advise((IAFXOnlineMainEvents)host.GetType().GetField("eventMulticaster", Private).GetValue(host));
        }

        /// <summary>
        /// Lets the wrapper detach its sink and takes the control back out, so that AxHost's
        /// Dispose does not release it as a COM object, which Mono refuses for a managed one.
        /// </summary>
        public static void Detach(AxHost host)
        {
            typeof(AxHost).GetMethod("DetachSink", Private).Invoke(host, null);
            typeof(AxHost).GetField("instance", Private).SetValue(host, null);
        }
    }
}
