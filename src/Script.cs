/// <summary>
/// Declares an empty public class named Script, with no members.
/// </summary>
public class Script
{
}
