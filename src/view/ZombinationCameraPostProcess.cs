using UnityEngine;

/// <summary>
/// The main camera's post-process pass of the combat scene (used with Metal rendering only; the
/// combat mode removes it otherwise). Each lighting scene of a map has its own settings;
/// SetCurrentScene picks the settings of the map's scene, or the first ones when no entry has
/// that name.
/// </summary>
public class ZombinationCameraPostProcess : MonoBehaviour
{
	[System.Serializable]
	public class SceneSettings
	{
		public string sceneName;
		public Color tint = Color.white;
		public float saturation = 1f;
		public float contrast = 1f;
	}

	public SceneSettings[] scenes = new SceneSettings[0];

	public string currentScene;
	public SceneSettings currentSettings;

	public void SetCurrentScene(string sceneName)
	{
		currentScene = sceneName;
		currentSettings = null;
		if (scenes == null)
		{
			return;
		}
		for (int i = 0; i < scenes.Length; i++)
		{
			if (scenes[i] != null && scenes[i].sceneName == sceneName)
			{
				currentSettings = scenes[i];
				return;
			}
		}
		if (scenes.Length > 0)
		{
			currentSettings = scenes[0];
		}
	}
}
