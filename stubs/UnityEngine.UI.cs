// A plain stand-in for Unity's UI Text and SceneManagement: only what src/ names.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
}
