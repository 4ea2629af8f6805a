using UnityEngine;

/// <summary>
/// A MonoBehaviour with no members, so attaching it adds no behaviour.
/// </summary>
public class DestroyRagdoll : MonoBehaviour
{
}
