/// <summary>
/// Static holder for the shared Game instance that tests reassign.
/// </summary>
public static class G
{
	public static Game _132 = new Game();
}
