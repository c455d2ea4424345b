/*
 * Declares an empty Unity component that adds no behavior to its GameObject.
 */
using UnityEngine;

public class SelectedSceneLogger : MonoBehaviour
{
	
}
