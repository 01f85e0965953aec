// Stand-in for Unity's scene loading (namespace UnityEngine.SceneManagement). The scenes are the ones
// registered with Engine.AddScene, in build order; a load takes effect at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
		public string name => Engine.SceneName(buildIndex);
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Engine.RequestLoad(Engine.IndexOf(sceneName));
		public static void LoadScene(int sceneBuildIndex) => Engine.RequestLoad(sceneBuildIndex);
		public static Scene GetActiveScene() => new Scene { buildIndex = Engine.activeScene };
	}
}
