// Stand-in for Unity's Android bridge (UnityEngine.AndroidJavaClass / AndroidJavaObject): whatever
// Java class the game names, a call reaches the stand-in of the game's Android side (AndroidSide).
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public readonly string className;

        public AndroidJavaObject(string className) { this.className = className; }

        /// <summary>Calls the Android side's method of that name and argument count.</summary>
        public void Call(string methodName, params object[] args)
        {
            MethodInfo m = typeof(AndroidSide).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) Engine.Report("android: no method " + methodName + " with " + args.Length + " arguments");
            else m.Invoke(null, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        /// <summary>"instance" gives the Android side's object.</summary>
        public T CallStatic<T>(string methodName, params object[] args) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(className);
        }

        /// <summary>"_instance" gives the Android side's object.</summary>
        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            return (T)new AndroidJavaObject(className);
        }
    }
}
