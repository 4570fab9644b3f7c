using UnityEngine;

namespace view
{
	/// <summary>
	/// Put on a camera that shows a still in place of the scene (the blurred frame behind the
	/// results screen): the still is the material's mainTexture, drawn blurred to the whole screen.
	/// The material is made from blurShader on first use.
	/// </summary>
	public class PzBlurCopy : MonoBehaviour
	{
		public const string SHADER_NAME = "Hidden/PzBlurCopy";

		public Shader blurShader;
		public int iterations = 3;
		public float blurSpread = 0.6f;

		Material m_material;

		public Material material
		{
			get
			{
				if (m_material == null)
				{
					m_material = new Material(blurShader != null ? blurShader : Shader.Find(SHADER_NAME));
				}
				return m_material;
			}
		}

		void OnDestroy()
		{
			if (m_material != null)
			{
				Destroy(m_material);
				m_material = null;
			}
		}
	}
}
