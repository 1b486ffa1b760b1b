/*
 * Game state whose __145 writes m_optionNewgame as text to newgame.sav.
 */
using System.IO;

public class Game
{
	public int m_optionNewgame;

	public int _216;

	public int[] _217;

	public bool _215;

	public bool _298;

	public void __145()
	{
		File.WriteAllText("newgame.sav", this.m_optionNewgame.ToString());
	}
}
