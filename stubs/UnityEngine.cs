// Stands in for the Unity engine, which can't run here: only the members the project calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public string name;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
