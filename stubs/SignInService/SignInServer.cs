// Stand-in for the cloud sign-in service, which cannot be had here: serves the login and refresh
// calls of the SmartBrowser's ApiClient on 127.0.0.1 for the users named on its command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SignInService
{
    /// <summary>
    /// POST /login {Email, Password} and POST /refresh {Token} answer {Email, Token} for a known
    /// user or a token this server issued; anything else is refused.
    /// </summary>
    public class SignInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string> _passwords;
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private readonly Thread _thread;

        public SignInServer(int port, Dictionary<string, string> passwords)
        {
            _passwords = passwords;
            Address = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Address);
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string Address { get; }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string email = null;
            try
            {
                JObject request = JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                if (context.Request.HttpMethod == "POST")
                    email = Authenticate(context.Request.Url.AbsolutePath, request);
            }
            catch (Exception)
            {
            }

            string answer = "{}";
            if (email == null)
            {
                context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
            }
            else
            {
                string token = Guid.NewGuid().ToString("N");
                lock (_tokens)
                    _tokens[token] = email;
                answer = new JObject { ["Email"] = email, ["Token"] = token }.ToString();
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The email of the user the request proves, or null.
        /// </summary>
        private string Authenticate(string path, JObject request)
        {
            if (path == "/login")
            {
                string email = (string)request["Email"];
                return email != null && _passwords.TryGetValue(email, out string password) && password == (string)request["Password"] ? email : null;
            }
            if (path == "/refresh")
            {
                lock (_tokens)
                    return _tokens.TryGetValue((string)request["Token"] ?? "", out string email) ? email : null;
            }
            return null;
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
