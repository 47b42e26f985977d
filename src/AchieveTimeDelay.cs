/// <summary>
/// An achievement's delay kind, kept in Achieve.timeDelay beside delayTime.
/// </summary>
public enum AchieveTimeDelay
{
    BASE,
    TIME
}
