using UnityEngine;

/// <summary>
/// Set the render queue of each materials.
/// If the material index exceeds queues' length, the surplus is ignored.
/// If there are few materials, the surplus queues are ignored.
/// </summary>
[AddComponentMenu("Rendering/SetRenderQueue")]
public class SetRenderQueue : MonoBehaviour
{

	[SerializeField]
	protected int[] m_queues = new int[]{3000};

	protected void Awake()
	{
		// Renderer.materials returns per-renderer copies, so shared materials keep their queues.
		Material[] materials = GetComponent<Renderer>().materials;
		for (int i = 0; i < materials.Length && i < m_queues.Length; ++i)
		{
			materials[i].renderQueue = m_queues[i];
		}
	}
}
