// Stand-in for the page renderer, not a renderer: Mono's WinForms WebBrowser loads it (as the assembly
// mono-webkit) when MONO_BROWSER_ENGINE=webkit. It draws nothing. Each control gets its own proxy that
// keeps the address last gone to and the HTML last written, and hands them back; every other member of
// Mono.WebBrowser's IWebBrowser and DOM interfaces answers with nothing, a default value or the proxy itself.
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;

namespace Mono.WebKit {
    [Host]
    public class WebBrowser : ContextBoundObject {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class HostAttribute : ProxyAttribute {
        public override MarshalByRefObject CreateInstance(Type serverType) {
            return (MarshalByRefObject)new Host(serverType).GetTransparentProxy();
        }
    }

    public class Host : RealProxy, IRemotingTypeInfo {
        private string? address;
        private string? html;

        public Host(Type serverType) : base(serverType) {
        }

        public string TypeName { get; set; } = typeof(WebBrowser).FullName;

        public bool CanCastTo(Type fromType, object o) => true;

        public override IMessage Invoke(IMessage msg) {
            if (msg is IConstructionCallMessage construction) {
                return EnterpriseServicesHelper.CreateConstructionReturnMessage(construction, (MarshalByRefObject)GetTransparentProxy());
            }
            IMethodCallMessage call = (IMethodCallMessage)msg;
            Type type = ((MethodInfo)call.MethodBase).ReturnType;
            object? result = call.MethodName switch {
                "Go" => address = call.GetArg(0) is string { Length: > 0 } url ? url : "about:blank",
                "get_Url" => address,
                "set_OuterHTML" => html = (string)call.GetArg(0),
                "get_OuterHTML" => html,
                _ => type.IsInterface ? GetTransparentProxy() : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null,
            };
            return new ReturnMessage(type == typeof(void) ? null : result, null, 0, call.LogicalCallContext, call);
        }
    }
}
