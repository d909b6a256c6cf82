// A stand-in for Unity's scene manager; the start sets load.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Action<int> load;

    public static void LoadScene(int sceneBuildIndex)
    {
        // Runs load at once; Unity loads the scene next frame.
        load(sceneBuildIndex);
    }
}
