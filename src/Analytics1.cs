/*
 * Unity component with no members, so attaching it adds no behavior.
 */
using UnityEngine;

public class Analytics1 : MonoBehaviour
{
    
}
