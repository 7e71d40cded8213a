// Stand-in for the engine's blur image effect: no drawing here, only the component that KostulemPoJS switches on and off.
using UnityEngine;

public class Blur : MonoBehaviour
{
}
