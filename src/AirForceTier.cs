/// <summary>
/// Declares an enumeration with no named members; only its default value, zero, exists.
/// </summary>
public enum AirForceTier
{
}
