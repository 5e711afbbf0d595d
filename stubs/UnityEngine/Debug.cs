// Stand-in for Unity's engine class UnityEngine.Debug, so the library runs outside the engine.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
