/*
 * ReadLevel is empty, so LevelController's shared state stays exactly as it was.
 */
using UnityEngine;

public class Level_A130 : MonoBehaviour
{
	public void ReadLevel()
	{
	}
}
