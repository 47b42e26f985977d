/// <summary>
/// A quest's goal and reward are multiplied by its level's value.
/// </summary>
public enum QuestLevel
{
    LOW = 1,
    INTERMEDIATE = 2,
    MIDDLE = 3,
    HIGH = 4,
    BEST = 5
}
