// Stand-in for the Facebook SDK: init, login, the Graph API and logout, each answering on a later
// frame as the service does. Login succeeds; the API answers with a text made from what was sent.
using System.Linq;
using UnityEngine;

namespace Facebook
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isGameShown);
    public delegate void FacebookDelegate(FBResult result);

    public enum HttpMethod { POST }

    public class FBResult
    {
        public string Error { get; private set; }
        public string Text { get; private set; }
        public FBResult(string text, string error = null) { Text = text; Error = error; }
    }

    public static class FB
    {
        public static bool IsLoggedIn { get; private set; }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            Engine.Report("facebook: init");
            Engine.OnNextFrame(() => onInitComplete());
        }

        public static void Login(string scope, FacebookDelegate callback)
        {
            Engine.Report("facebook: login (" + scope + ")");
            Engine.OnNextFrame(() => { IsLoggedIn = true; callback(new FBResult("logged in")); });
        }

        public static void API(string query, HttpMethod method, FacebookDelegate callback, WWWForm formData)
        {
            string sent = method + " " + query + ": " + string.Join(", ",
                formData.fields.Select(f => f.Key).Concat(formData.files.Select(f => f.Key + " (" + f.Value.Length + " bytes)")));
            Engine.Report("facebook: " + sent);
            Engine.OnNextFrame(() => callback(new FBResult("posted " + sent)));
        }

        public static void Logout()
        {
            IsLoggedIn = false;
            Engine.Report("facebook: logout");
        }
    }
}
