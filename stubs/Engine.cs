// A stand-in for Unity's engine: random numbers, scene loading and quitting.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// A new float in [0, 1) at each read.
        /// </summary>
        public static float value => generator.NextSingle();
    }

    public static class Application
    {
        /// <summary>
        /// Saves PlayerPrefs and ends the program.
        /// </summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
            System.Environment.Exit(0);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The name of the scene last loaded; scenes themselves are not written.
        /// </summary>
        public static string loadedScene;

        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
