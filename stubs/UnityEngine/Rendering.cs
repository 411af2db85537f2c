// Stand-in for Unity's cameras, shaders, materials, renderers and audio: not Unity, nothing is drawn or heard.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public int cullingMask = -1;
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 5;
		public Shader replacementShader;

		public void SetReplacementShader(Shader shader, string replacementTag)
		{
			replacementShader = shader;
		}
	}

	public class Shader : Object
	{
	}

	public class Material : Object
	{
		public Shader shader;
		public int renderQueue = 2000;

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source) : this(source.shader)
		{
			name = source.name;
			renderQueue = source.renderQueue;
		}
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;

		/// <summary>
		/// Returns sharedMaterial itself here; Unity's getter makes a per-renderer copy on first
		/// use.
		/// </summary>
		public Material material
		{
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}
	}

	public class ParticleSystem : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
