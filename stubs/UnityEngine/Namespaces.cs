// Stand-in for Unity's UI and SceneManagement modules (the game names these namespaces in `using`
// lines and calls nothing in them), and for UnityException, which the store code catches.
namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }

namespace UnityEngine
{
    public class UnityException : System.Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }
}
