// Stand-in for the application framework's session (outside code that no package registry serves)
// and for the sign-in service behind it: the host signs a user in directly, with no password check.
using System.Collections.Generic;
using System.Threading;

namespace Quantum.FrameWorkCore.UserSession
{
    /// <summary>
    /// The signed-in user: tenant, own domain, and every domain the user may see (own and child).
    /// </summary>
    public class LoginUser
    {
        public string TTID { get; set; }
        public string DomainName { get; set; }
        public List<string> AllDomain { get; set; }
    }

    public static class UserContext
    {
        private static LoginUser loginUser;

        /// <summary>
        /// Signs the user in for the host; null signs out.
        /// </summary>
        public static void SignIn(LoginUser user)
        {
            loginUser = user;
        }

        public static bool IsLogin()
        {
            return loginUser != null;
        }

        public static LoginUser GetLoginUser()
        {
            return loginUser;
        }
    }

    /// <summary>
    /// Named values that live as long as one async flow.
    /// </summary>
    internal class FlowStore
    {
        private readonly AsyncLocal<Dictionary<string, object>> values = new AsyncLocal<Dictionary<string, object>>();

        public object Get(string name)
        {
            return values.Value != null && values.Value.TryGetValue(name, out var value) ? value : null;
        }

        public void Set(string name, object value)
        {
            (values.Value ??= new Dictionary<string, object>())[name] = value;
        }
    }

    /// <summary>
    /// Data of the logical call: the current async flow.
    /// </summary>
    public static class CallContext
    {
        private static readonly FlowStore store = new FlowStore();

        public static object LogicalGetData(string name)
        {
            return store.Get(name);
        }

        public static void LogicalSetData(string name, object data)
        {
            store.Set(name, data);
        }
    }

    /// <summary>
    /// Data of the current request: the async flow that serves it.
    /// </summary>
    public static class PerRequestData
    {
        private static readonly FlowStore store = new FlowStore();

        public static object GetValue(string name)
        {
            return store.Get(name);
        }

        public static void SetValue(string name, object value)
        {
            store.Set(name, value);
        }
    }
}
