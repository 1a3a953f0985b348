// A plain stand-in for Unity's scene manager and UI namespace.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Console.WriteLine($"Loading scene {sceneBuildIndex}");
    }
}

namespace UnityEngine.UIElements
{
}
