/// <summary>
/// Declares four named values, RagDoll through Particle, numbered zero to three in order.
/// </summary>
public enum DeadType
{
    RagDoll,
    ChildThrowing,
    DeadReplacement,
    Particle
}
