/// <summary>
/// What ObjectFactory.CreateItem makes; the console's spawn command parses it ignoring case.
/// </summary>
public enum SpawnItemType
{
    CAT,
    BALL,
    MONEY
}
