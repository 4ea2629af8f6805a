/*
 * Holds per-NPC settings edited in the Unity Inspector: classification, retreat timing, flight,
 * hit and death effects, wheels, flame particles and giant motion. It declares no methods, so it
 * only stores values.
 */
using UnityEngine;
using UnityEngine.UI;

public class NPCBehaviourType : MonoBehaviour
{
    public NPCTypes Type;
    public NPCEra Era;
    public AirForceTier Tier;

    /// <summary>
    /// Initializers are only defaults; values serialized on a prefab or scene object override them.
    /// </summary>
    public float RetreatPointOffset = 20;
    public float retreatCoolDown = 5;

    [Header("Retreat Controls")]
    public float cooldown = 0;
    public float nawaz_cd = 0;

    [Header("Air Controls")]
    public Transform RetreatPoint;
    public float rotatespeed;
    public float AttackRotateSpeed;
    /// <summary>
    /// Both timings default to 2.
    /// </summary>
    public float moveUpTime = 2, moveDowntime = 2;
    public Transform LandingPoint;

    public bool InAir;

    [Header("Hit Effects")]
    public GameObject BloodEffect;
    public GameObject EffectPoint;
    public GameObject DragonHitEffectParticle;

    [Header("Dead Types")]
    public DeadType DeadEffect;
    public GameObject RagDoll, ChildThrowing, DeadReplacement, Particle;
    public DestroyRagdoll RagDollScript;
    [Header("Air Dead")]
    public bool ApplyTorqueOnDead;
    [Header("Car Effects")]
    public ObjectRotator[] WheelRotation;
    public Vector3 ConstantForceDownForce;

    [Header("Flame Thrower")]
    public ParticleSystem Flame, Smoke;

    [Header("Giant Control")]
    public float GiantAnimationSpeed = 2;
    /// <summary>
    /// Defaults to (-1, 3, -1) for each new component.
    /// </summary>
    public Vector3 BodyTorque = new Vector3(-1, 3, -1);
}
